/*
 * Binds the sealed Java class android/support/v7/media/MediaRouteSelector, looked up once and
 * cached through class_ref.
 */
using System;

using Android.Runtime;

namespace Android.Support.V7.Media {

	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.media']/class[@name='MediaRouteSelector']"
	[global::Android.Runtime.Register ("android/support/v7/media/MediaRouteSelector", DoNotGenerateAcw=true)]
	public sealed class MediaRouteSelector : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/media/MediaRouteSelector", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteSelector); }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot call it with new; GetObject reaches it by
		/// reflection with BindingFlags.NonPublic when it wraps a selector handle, such as the one
		/// getRouteSelector returns.
		/// </summary>
		internal MediaRouteSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
