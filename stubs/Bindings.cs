// Stand-in for the bindings of the Android platform and the v4 support library that the media
// router's bindings stand on: Java.Lang.Object, Context (made by the host for the app), View and
// ActionProvider, over the stand-in Java VM.
using System;
using Android.Runtime;

namespace Java.Lang {

	[global::Android.Runtime.Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
		}

		protected virtual IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected virtual global::System.Type ThresholdType {
			get { return typeof (Object); }
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JavaVM.Bind (value, this);
		}

		// The wrapper bound to the Java object when it is a T; else a new one of the most derived
		// managed type of the object's Java class (or its nearest superclass that has one).
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			var wrapper = JavaVM.Wrapper (handle, out var klass);
			if (wrapper is T bound)
				return bound;
			for (; klass != null; klass = klass.Super) {
				var type = TypeManager.GetJavaToManagedType (klass.Name);
				if (type != null && !type.IsAbstract && typeof (T).IsAssignableFrom (type))
					return (T) Activator.CreateInstance (type, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public |
							global::System.Reflection.BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			}
			throw new InvalidCastException ("No managed type of " + typeof (T) + " for Java object " + handle);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return GetObject<T> (handle, transfer);
		}
	}
}

namespace Android.Content {

	[global::Android.Runtime.Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/content/Context", ref java_class_handle); }
		}

		// The host handing the app its context: a new Java context object.
		public Context () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}

namespace Android.Views {

	[global::Android.Runtime.Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : global::Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Support.V4.View {

	[global::Android.Runtime.Register ("android/support/v4/view/ActionProvider", DoNotGenerateAcw=true)]
	public abstract class ActionProvider : global::Java.Lang.Object {
		protected ActionProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public abstract global::Android.Views.View OnCreateActionView ();
	}
}
