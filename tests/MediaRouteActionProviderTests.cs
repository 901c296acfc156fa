/*
 * Checks the MediaRouteActionProvider binding against the Java side. Construction binds the
 * wrapper to its Java object, the setters store what the getters then return, and
 * OnCreateActionView makes the button the provider reports. Handles from raw JNI calls come back
 * as binding types. xUnit makes a new instance per test, so each test runs on a fresh context.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Support.V7.Media;
using Xunit;

public class MediaRouteActionProviderTests {
	readonly Context context = new Context ();

	[Fact]
	public void CreatesTheJavaProviderForAContext ()
	{
		var provider = new MediaRouteActionProvider (context);

		Assert.IsType<MediaRouteActionProvider> (provider);
		// Same rather than Equal: GetObject must hand back the wrapper bound at construction, not
		// a second wrapper of the same handle.
		Assert.Same (provider, Java.Lang.Object.GetObject<MediaRouteActionProvider> (provider.Handle, JniHandleOwnership.DoNotTransfer));
		Assert.NotNull (provider.DialogFactory);
	}

	[Fact]
	public void SetsTheDialogFactoryOfAnotherProvider ()
	{
		var provider = new MediaRouteActionProvider (context);
		var factory = new MediaRouteActionProvider (context).DialogFactory;
		// Each provider's Java constructor makes its own factory, so the two differ at first and
		// the assignment below is observable.
		Assert.NotSame (factory, provider.DialogFactory);

		provider.DialogFactory = factory;

		Assert.Same (factory, provider.DialogFactory);
	}

	[Fact]
	public void SetsTheRouteSelectorOfAnotherProvider ()
	{
		var provider = new MediaRouteActionProvider (context);
		var selector = new MediaRouteActionProvider (context).RouteSelector;
		Assert.NotSame (selector, provider.RouteSelector);

		provider.RouteSelector = selector;

		Assert.Same (selector, provider.RouteSelector);
	}

	[Fact]
	public void CreatesTheActionViewAsTheMediaRouteButton ()
	{
		var provider = new MediaRouteActionProvider (context);
		Assert.Null (provider.MediaRouteButton);

		var view = provider.OnCreateActionView ();

		Assert.IsType<MediaRouteButton> (view);
		Assert.Same (view, provider.MediaRouteButton);
	}

	[Fact]
	public void CreatesTheRouterCallbackForAProvider ()
	{
		var callback = new MediaRouteActionProvider.MediaRouterCallback (new MediaRouteActionProvider (context));

		Assert.NotEqual (IntPtr.Zero, callback.Handle);
		Assert.Same (callback, Java.Lang.Object.GetObject<MediaRouter.Callback> (callback.Handle, JniHandleOwnership.DoNotTransfer));
	}

	[Fact]
	public void JavaObjectsComeBackAsTheirBindingTypes ()
	{
		var provider = new MediaRouteActionProvider (context);
		IntPtr klass = IntPtr.Zero;
		JNIEnv.FindClass ("android/support/v7/app/MediaRouteActionProvider", ref klass);
		// A raw JNI call yields only a handle, and no wrapper has been bound to this selector yet,
		// because RouteSelector was never read.
		var selector = JNIEnv.CallObjectMethod (provider.Handle, JNIEnv.GetMethodID (klass, "getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;"));

		// GetObject walks up from the object's Java class. The name
		// android/support/v7/media/MediaRouteSelector maps through its [Register] name to
		// MediaRouteSelector, which is concrete and a Java.Lang.Object, so that type is created
		// rather than a bare Object.
		Assert.IsType<MediaRouteSelector> (Java.Lang.Object.GetObject<Java.Lang.Object> (selector, JniHandleOwnership.TransferLocalRef));
	}

	[Fact]
	public void UnknownJavaClassesAndMethodsThrowAndANullHandleGivesNull ()
	{
		IntPtr klass = IntPtr.Zero;
		// klass stays zero after the throw, since FindClass stores the handle only on success, so
		// the next line can still fill it.
		Assert.Throws<TypeLoadException> (() => JNIEnv.FindClass ("android/support/v7/app/NoSuchClass", ref klass));
		JNIEnv.FindClass ("android/support/v7/app/MediaRouteActionProvider", ref klass);
		// The method exists, but lookups use the name plus the signature, and "()V" matches no
		// getRouteSelector.
		Assert.Throws<MissingMethodException> (() => JNIEnv.GetMethodID (klass, "getRouteSelector", "()V"));
		Assert.Null (Java.Lang.Object.GetObject<MediaRouteButton> (IntPtr.Zero, JniHandleOwnership.TransferLocalRef));
	}
}
