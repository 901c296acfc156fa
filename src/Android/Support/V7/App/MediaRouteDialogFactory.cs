/*
 * Binds android/support/v7/app/MediaRouteDialogFactory as a plain Java object wrapper: apart from
 * the cached class lookup it has only the handle constructor, which GetObject calls by reflection.
 */
using System;

using Android.Runtime;

namespace Android.Support.V7.App {

	// Metadata.xml XPath class reference: path="/api/package[@name='android.support.v7.app']/class[@name='MediaRouteDialogFactory']"
	[global::Android.Runtime.Register ("android/support/v7/app/MediaRouteDialogFactory", DoNotGenerateAcw=true)]
	public class MediaRouteDialogFactory : global::Java.Lang.Object {
		/// <summary>
		/// Zero until class_ref first runs; `new` hides Java.Lang.Object's cache, so this class
		/// keeps a handle of its own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("android/support/v7/app/MediaRouteDialogFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaRouteDialogFactory); }
		}

		protected MediaRouteDialogFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
