/*
 * Binds android/support/v7/media/MediaRouter, which has only an internal handle constructor, and
 * its nested Java class MediaRouter$Callback as the abstract Callback; the JNI name joins outer
 * and nested classes with '$'. Because Callback is abstract, GetObject skips it when choosing a
 * type to create. A callback handle therefore comes back either as the wrapper already bound to it
 * or as a concrete subclass such as MediaRouteActionProvider.MediaRouterCallback.
 */
using System;

using Android.Runtime;

namespace Android.Support.V7.Media {

	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter']"
	[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter", DoNotGenerateAcw=true)]
	public sealed class MediaRouter : global::Java.Lang.Object {

		internal MediaRouter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouter.Callback']"
		[global::Android.Runtime.Register ("android/support/v7/media/MediaRouter$Callback", DoNotGenerateAcw=true)]
		public abstract class Callback : global::Java.Lang.Object {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("android/support/v7/media/MediaRouter$Callback", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Callback); }
			}

			protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
