/*
 * Wraps the Java media-route action provider and its nested router callback so that C# code can
 * create them, read and set their dialog factory and route selector, and get or build the route
 * button. Each C# member looks up its Java method ID once and then calls through JNI. When Java
 * calls back into an overridable method, a static n_ function finds the C# wrapper for the Java
 * object and runs its C# member. The check of GetType() against ThresholdType keeps a C# subclass
 * override that calls base from being routed back into itself.
 */
using System;

using Android.Runtime;
using Java.Lang;

namespace Android.Support.V7.App {
	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider']"
	[global::Android.Runtime.Register ("android/support/v7/app/MediaRouteActionProvider", DoNotGenerateAcw=true)]
	public class MediaRouteActionProvider : global::Android.Support.V4.View.ActionProvider {
		/// <summary>
		/// Filled in by JNIEnv.FindClass on first use of class_ref and reused after that; "new"
		/// hides the base class's field so this type keeps its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the class handle the first time,
				// so the lookup by name happens only once per process.
				return JNIEnv.FindClass ("android/support/v7/app/MediaRouteActionProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation the nonvirtual calls below run when the instance
		/// is a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member to tell an exact instance of this class from a
		/// C# subclass that may override the member.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteActionProvider); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the JNI reference or leaves it to the caller.
		/// </summary>
		protected MediaRouteActionProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider']/constructor[@name='MediaRouteActionProvider' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MediaRouteActionProvider (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the object is being wrapped from an existing Java
			// instance, so no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java object is created from the Java peer type of GetType(),
			// so the subclass's overrides can be reached from Java; the signature string picks the
			// Context constructor.
			if (GetType () != typeof (MediaRouteActionProvider)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (context)),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates; FinishCreateInstance then runs the Java
				// constructor on the handle already stored, so calls the constructor makes back
				// into C# find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (context));
				return;
			}

			// Exact type: the constructor ID is looked up once and cached, then the same
			// allocate-then-construct steps run against class_ref.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (context)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (context));
		}

		/// <summary>
		/// Cached JNI ID of the Java constructor taking a Context; zero until the first exact-type
		/// construction.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider']/method[@name='getDialogFactory' and count(parameter)=0]"
		public virtual unsafe global::Android.Support.V7.App.MediaRouteDialogFactory DialogFactory {
			// The third Register argument names the method that hands the runtime the delegate
			// Java calls when a subclass overrides this getter.
			[Register ("getDialogFactory", "()Landroid/support/v7/app/MediaRouteDialogFactory;", "GetGetDialogFactoryHandler")]
			get {
				// Zero means the ID has not been looked up yet; after the first call the cached ID
				// is reused.
				if (id_getDialogFactory == IntPtr.Zero)
					id_getDialogFactory = JNIEnv.GetMethodID (class_ref, "getDialogFactory", "()Landroid/support/v7/app/MediaRouteDialogFactory;");

				// For an exact instance a normal virtual call is enough; for a subclass, a virtual
				// call would dispatch back to the C# override, which calling base would re-enter
				// without end, so the Java class's own getter is called nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteDialogFactory> (JNIEnv.CallObjectMethod (Handle, id_getDialogFactory), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteDialogFactory> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getDialogFactory), JniHandleOwnership.TransferLocalRef);
			}
			// The setter has its own method ID and its own callback handler, separate from the
			// getter.
			[Register ("setDialogFactory", "(Landroid/support/v7/app/MediaRouteDialogFactory;)V", "GetSetDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_Handler")]
			set {
				if (id_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_ == IntPtr.Zero)
					id_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_ = JNIEnv.GetMethodID (class_ref, "setDialogFactory", "(Landroid/support/v7/app/MediaRouteDialogFactory;)V");

				// The same exact-type test as the getter decides between a virtual and a
				// nonvirtual Java call; value is passed as a single JValue argument.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_, new JValue (value));
			}
		}
		/// <summary>
		/// Getter and setter IDs are cached apart because each JNI method ID is tied to one name
		/// and signature.
		/// </summary>
		static IntPtr id_getDialogFactory;
		static IntPtr id_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_;

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate made by GetGetDialogFactoryHandler so it is created only once and
		/// stays referenced.
		/// </summary>
		static Delegate cb_getDialogFactory;
#pragma warning restore 0169

		/// <summary>
		/// Called by name through the Register attribute above; it builds the delegate on first
		/// request and then returns the cached one.
		/// </summary>
		static Delegate GetGetDialogFactoryHandler ()
		{
			if (cb_getDialogFactory == null)
				cb_getDialogFactory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDialogFactory);
			return cb_getDialogFactory;
		}

		/// <summary>
		/// Runs when Java calls getDialogFactory on an object whose C# type overrides it;
		/// DoNotTransfer leaves native__this owned by the Java caller.
		/// </summary>
		static IntPtr n_GetDialogFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V7.App.MediaRouteActionProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# property result is turned into a new local JNI reference, which is what Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.DialogFactory);
		}

#pragma warning disable 0169
		static Delegate cb_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_;
#pragma warning restore 0169

		static Delegate GetSetDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_Handler ()
		{
			if (cb_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_ == null)
				cb_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_);
			return cb_setDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_;
		}

		/// <summary>
		/// Java-to-C# path for setDialogFactory: both the target object and the argument are
		/// wrapped without taking over their references.
		/// </summary>
		static void n_SetDialogFactory_Landroid_support_v7_app_MediaRouteDialogFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Support.V7.App.MediaRouteActionProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.App.MediaRouteDialogFactory p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteDialogFactory> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs any C# override of the setter.
			__this.DialogFactory = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider']/method[@name='getMediaRouteButton' and count(parameter)=0]"
		public virtual unsafe global::Android.Support.V7.App.MediaRouteButton MediaRouteButton {
			// Only a getter is registered, so the button cannot be replaced through this property.
			[Register ("getMediaRouteButton", "()Landroid/support/v7/app/MediaRouteButton;", "GetGetMediaRouteButtonHandler")]
			get {
				if (id_getMediaRouteButton == IntPtr.Zero)
					id_getMediaRouteButton = JNIEnv.GetMethodID (class_ref, "getMediaRouteButton", "()Landroid/support/v7/app/MediaRouteButton;");

				// Same exact-type test as the other members; TransferLocalRef lets the returned
				// wrapper take over the local reference from the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteButton> (JNIEnv.CallObjectMethod (Handle, id_getMediaRouteButton), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteButton> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getMediaRouteButton), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr id_getMediaRouteButton;

#pragma warning disable 0169
		static Delegate cb_getMediaRouteButton;
#pragma warning restore 0169

		static Delegate GetGetMediaRouteButtonHandler ()
		{
			if (cb_getMediaRouteButton == null)
				cb_getMediaRouteButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaRouteButton);
			return cb_getMediaRouteButton;
		}

		/// <summary>
		/// Returns the C# getter's result to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetMediaRouteButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V7.App.MediaRouteActionProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaRouteButton);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider']/method[@name='getRouteSelector' and count(parameter)=0]"
		public virtual unsafe global::Android.Support.V7.Media.MediaRouteSelector RouteSelector {
			// Property pair for the selector deciding which routes count; the getter and setter
			// each cache their own method ID.
			[Register ("getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;", "GetGetRouteSelectorHandler")]
			get {
				if (id_getRouteSelector == IntPtr.Zero)
					id_getRouteSelector = JNIEnv.GetMethodID (class_ref, "getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteSelector> (JNIEnv.CallObjectMethod (Handle, id_getRouteSelector), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteSelector> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getRouteSelector), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V", "GetSetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_Handler")]
			set {
				if (id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ == IntPtr.Zero)
					id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ = JNIEnv.GetMethodID (class_ref, "setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V");

				// A subclass instance gets the Java setter nonvirtually, so a C# override that
				// calls base does not loop back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_, new JValue (value));
			}
		}
		static IntPtr id_getRouteSelector;
		static IntPtr id_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_;

#pragma warning disable 0169
		static Delegate cb_getRouteSelector;
#pragma warning restore 0169

		static Delegate GetGetRouteSelectorHandler ()
		{
			if (cb_getRouteSelector == null)
				cb_getRouteSelector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRouteSelector);
			return cb_getRouteSelector;
		}

		/// <summary>
		/// Java-to-C# path for getRouteSelector, used when a C# subclass overrides RouteSelector.
		/// </summary>
		static IntPtr n_GetRouteSelector (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V7.App.MediaRouteActionProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RouteSelector);
		}

#pragma warning disable 0169
		static Delegate cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_;
#pragma warning restore 0169

		static Delegate GetSetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_Handler ()
		{
			if (cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ == null)
				cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_);
			return cb_setRouteSelector_Landroid_support_v7_media_MediaRouteSelector_;
		}

		/// <summary>
		/// The incoming selector handle is wrapped with DoNotTransfer, since the reference belongs
		/// to the Java caller's frame.
		/// </summary>
		static void n_SetRouteSelector_Landroid_support_v7_media_MediaRouteSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selector)
		{
			global::Android.Support.V7.App.MediaRouteActionProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Media.MediaRouteSelector selector = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Media.MediaRouteSelector> (native_selector, JniHandleOwnership.DoNotTransfer);
			__this.RouteSelector = selector;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider']/method[@name='onCreateActionView' and count(parameter)=0]"
		[Register ("onCreateActionView", "()Landroid/view/View;", "GetOnCreateActionViewHandler")]
		public override unsafe global::Android.Views.View OnCreateActionView ()
		{
			// Overrides the base ActionProvider member, yet still calls this class's Java
			// onCreateActionView by its cached ID.
			if (id_onCreateActionView == IntPtr.Zero)
				id_onCreateActionView = JNIEnv.GetMethodID (class_ref, "onCreateActionView", "()Landroid/view/View;");

			// The returned Java view is wrapped as a View; TransferLocalRef lets the wrapper own
			// the local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_onCreateActionView), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_onCreateActionView), JniHandleOwnership.TransferLocalRef);
		}
		static IntPtr id_onCreateActionView;

#pragma warning disable 0169
		static Delegate cb_onCreateActionView;
#pragma warning restore 0169

		/// <summary>
		/// Supplies the delegate through which Java reaches a C# override of OnCreateActionView.
		/// </summary>
		static Delegate GetOnCreateActionViewHandler ()
		{
			if (cb_onCreateActionView == null)
				cb_onCreateActionView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnCreateActionView);
			return cb_onCreateActionView;
		}

		/// <summary>
		/// Looks up the C# wrapper for the Java object and returns its view to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_OnCreateActionView (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V7.App.MediaRouteActionProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateActionView ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider']/method[@name='onCreateMediaRouteButton' and count(parameter)=0]"
		[Register ("onCreateMediaRouteButton", "()Landroid/support/v7/app/MediaRouteButton;", "GetOnCreateMediaRouteButtonHandler")]
		public virtual unsafe global::Android.Support.V7.App.MediaRouteButton OnCreateMediaRouteButton ()
		{
			// Virtual factory for the button; a subclass can override it to build the button
			// itself, and calling base reaches the Java implementation.
			if (id_onCreateMediaRouteButton == IntPtr.Zero)
				id_onCreateMediaRouteButton = JNIEnv.GetMethodID (class_ref, "onCreateMediaRouteButton", "()Landroid/support/v7/app/MediaRouteButton;");

			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteButton> (JNIEnv.CallObjectMethod (Handle, id_onCreateMediaRouteButton), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteButton> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_onCreateMediaRouteButton), JniHandleOwnership.TransferLocalRef);
		}
		static IntPtr id_onCreateMediaRouteButton;

#pragma warning disable 0169
		static Delegate cb_onCreateMediaRouteButton;
#pragma warning restore 0169

		static Delegate GetOnCreateMediaRouteButtonHandler ()
		{
			if (cb_onCreateMediaRouteButton == null)
				cb_onCreateMediaRouteButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnCreateMediaRouteButton);
			return cb_onCreateMediaRouteButton;
		}

		/// <summary>
		/// Java-to-C# path for onCreateMediaRouteButton: the C# result, possibly from an override,
		/// goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_OnCreateMediaRouteButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Support.V7.App.MediaRouteActionProvider __this = global::Java.Lang.Object.GetObject<global::Android.Support.V7.App.MediaRouteActionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnCreateMediaRouteButton ());
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider.MediaRouterCallback']"
		[global::Android.Runtime.Register ("android/support/v7/app/MediaRouteActionProvider$MediaRouterCallback", DoNotGenerateAcw=true)]
		public sealed class MediaRouterCallback : global::Android.Support.V7.Media.MediaRouter.Callback {
			/// <summary>
			/// The nested Java class has its own class handle, cached separately from the outer
			/// class's, and found by its "$" name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/app/MediaRouteActionProvider$MediaRouterCallback", ref java_class_handle);
				}
			}

			/// <summary>
			/// Targets the nested callback class, not the outer provider, for nonvirtual calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MediaRouterCallback); }
			}

			/// <summary>
			/// Internal, so only the binding runtime wraps existing Java callback objects through
			/// this constructor.
			/// </summary>
			internal MediaRouterCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteActionProvider.MediaRouterCallback']/constructor[@name='MediaRouteActionProvider.MediaRouterCallback' and count(parameter)=1 and parameter[1][@type='android.support.v7.app.MediaRouteActionProvider']]"
			[Register (".ctor", "(Landroid/support/v7/app/MediaRouteActionProvider;)V", "")]
			public unsafe MediaRouterCallback (global::Android.Support.V7.App.MediaRouteActionProvider p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer class, an existing handle means the Java object already exists
				// and only needs wrapping.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (MediaRouterCallback)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/support/v7/app/MediaRouteActionProvider;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/support/v7/app/MediaRouteActionProvider;)V", new JValue (p0));
					return;
				}

				// The constructor ID for the one-argument constructor taking the provider is
				// looked up once and cached.
				if (id_ctor_Landroid_support_v7_app_MediaRouteActionProvider_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_app_MediaRouteActionProvider_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/app/MediaRouteActionProvider;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_app_MediaRouteActionProvider_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_app_MediaRouteActionProvider_, new JValue (p0));
			}

			/// <summary>
			/// Cached JNI ID of the callback's constructor; zero until the first construction.
			/// </summary>
			static IntPtr id_ctor_Landroid_support_v7_app_MediaRouteActionProvider_;
		}
	}
}
