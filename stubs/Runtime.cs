// Stand-in for the .NET Android runtime's JNI layer (Android.Runtime), which needs a device: the
// members that the bindings call, served by the stand-in Java VM in JavaVM.cs.
using System;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public struct JValue {
		internal readonly IntPtr Handle;

		public JValue (Java.Lang.Object value)
		{
			Handle = JNIEnv.ToLocalJniHandle (value);
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged, while the .NET Android runtime wraps it so that
		/// exceptions thrown by the managed method are handled at the Java boundary.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static class JNIEnv {
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = JavaVM.FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			// A name and signature missing from the class and its superclasses throws
			// MissingMethodException here; through real JNI the lookup fails with Java's
			// NoSuchMethodError.
			return JavaVM.GetMethodID (kls, name, signature);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return JavaVM.Alloc (jclass);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return JavaVM.Alloc (JavaVM.PeerClass (type));
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			JavaVM.CallNonvirtual (instance, JavaVM.ClassOf (instance), "<init>" + jniCtorSignature, Handles (constructorParameters));
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			return JavaVM.Call (jobject, JavaVM.Method (jmethod), Handles (parms));
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			CallObjectMethod (jobject, jmethod, parms);
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return JavaVM.CallNonvirtual (jobject, jclass, JavaVM.Method (jmethod), Handles (parms));
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			CallNonvirtualObjectMethod (jobject, jclass, jmethod, parms);
		}

		public static IntPtr ToLocalJniHandle (Java.Lang.Object value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		static IntPtr[] Handles (JValue[] parms)
		{
			return Array.ConvertAll (parms, p => p.Handle);
		}
	}
}
