/*
 * Checks that C# subclasses of the provider get their own Java peer class, and that Java's virtual
 * calls on that peer reach the subclass's overrides. PlainProvider overrides nothing, so each call
 * runs the Java bodies. CustomProvider overrides each registered member, logs the Java name in
 * Calls and then calls base, so the log shows which calls reached C# and in what order.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Support.V7.Media;
using Android.Views;
using Xunit;

public class SubclassTests {
	class PlainProvider : MediaRouteActionProvider {
		public PlainProvider (Context context) : base (context)
		{
		}
	}

	// Overrides every registered member, calling base and logging the Java name.
	class CustomProvider : MediaRouteActionProvider {
		public readonly List<string> Calls = new List<string> ();
		public MediaRouteButton Made;

		public CustomProvider (Context context) : base (context)
		{
		}

		public override MediaRouteDialogFactory DialogFactory {
			get { Calls.Add ("getDialogFactory"); return base.DialogFactory; }
			set { Calls.Add ("setDialogFactory"); base.DialogFactory = value; }
		}

		public override MediaRouteSelector RouteSelector {
			get { Calls.Add ("getRouteSelector"); return base.RouteSelector; }
			set { Calls.Add ("setRouteSelector"); base.RouteSelector = value; }
		}

		public override MediaRouteButton MediaRouteButton {
			get { Calls.Add ("getMediaRouteButton"); return base.MediaRouteButton; }
		}

		public override View OnCreateActionView ()
		{
			Calls.Add ("onCreateActionView");
			return base.OnCreateActionView ();
		}

		public override MediaRouteButton OnCreateMediaRouteButton ()
		{
			Calls.Add ("onCreateMediaRouteButton");
			return Made = base.OnCreateMediaRouteButton ();
		}
	}

	readonly Context context = new Context ();

	[Fact]
	public void CreatesTheJavaPeerOfASubclass ()
	{
		var provider = new PlainProvider (context);

		Assert.Same (provider, Java.Lang.Object.GetObject<MediaRouteActionProvider> (provider.Handle, JniHandleOwnership.DoNotTransfer));
		// PlainProvider declares no override, so the view comes from the Java body of
		// onCreateMediaRouteButton, and that Java button is wrapped as the MediaRouteButton
		// binding.
		Assert.IsType<MediaRouteButton> (provider.OnCreateActionView ());
		Assert.NotNull (provider.RouteSelector);
	}

	[Fact]
	public void JavaBuildsTheActionViewThroughTheOverriddenButtonFactory ()
	{
		var provider = new CustomProvider (context);

		// Expected trace: the override logs "onCreateActionView", and base leads to Java's
		// onCreateActionView, whose body calls onCreateMediaRouteButton virtually. The object's
		// peer class routes that call to the C# override, which logs the second entry and keeps
		// its button in Made.
		var view = provider.OnCreateActionView ();

		Assert.NotNull (provider.Made);
		// Same, because Java stores and returns the button handle whose wrapper the override
		// already holds.
		Assert.Same (provider.Made, view);
		Assert.Equal (new [] { "onCreateActionView", "onCreateMediaRouteButton" }, provider.Calls);
	}

	[Fact]
	public void JavaCallsReachEachOverride ()
	{
		var provider = new CustomProvider (context);
		var other = new MediaRouteActionProvider (context);
		IntPtr klass = IntPtr.Zero;
		JNIEnv.FindClass ("android/support/v7/app/MediaRouteActionProvider", ref klass);
		// Calls from the JNI side with IDs taken on MediaRouteActionProvider; an ID names a method
		// by name and signature, so on the provider's peer object it reaches the C# override.
		IntPtr Call (string name, string type, params JValue [] args) =>
			JNIEnv.CallObjectMethod (provider.Handle, JNIEnv.GetMethodID (klass, name, type), args);

		Call ("setDialogFactory", "(Landroid/support/v7/app/MediaRouteDialogFactory;)V", new JValue (other.DialogFactory));
		// CallObjectMethod gives a raw handle, so handles are compared here, not wrappers.
		Assert.Equal (other.DialogFactory.Handle, Call ("getDialogFactory", "()Landroid/support/v7/app/MediaRouteDialogFactory;"));
		Call ("setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V", new JValue (other.RouteSelector));
		Assert.Equal (other.RouteSelector.Handle, Call ("getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;"));
		var view = Call ("onCreateActionView", "()Landroid/view/View;");
		Assert.Equal (view, Call ("getMediaRouteButton", "()Landroid/support/v7/app/MediaRouteButton;"));

		// Seven entries for six calls: the Java body of onCreateActionView adds
		// onCreateMediaRouteButton.
		Assert.Equal (new [] { "setDialogFactory", "getDialogFactory", "setRouteSelector", "getRouteSelector",
				"onCreateActionView", "onCreateMediaRouteButton", "getMediaRouteButton" }, provider.Calls);
	}
}
