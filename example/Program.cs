/*
 * Runs the media-route bindings on one context and prints what it sees. The button exists only
 * after OnCreateActionView, and it is the view that call returned. A selector and a dialog factory
 * copied from a second provider read back as the same wrappers. The program also prints the Java
 * handle a router callback gets, and shows that a subclass's OnCreateMediaRouteButton override
 * runs when OnCreateActionView builds the button.
 */
using System;
using Android.Content;
using Android.Support.V7.App;

// Plays the app: the stand-in host hands it a context, and it uses the media-route bindings.
class Program {
	// A provider that customises the button it shows, as an app would.
	class AppProvider : MediaRouteActionProvider {
		public bool Ran;

		public AppProvider (Context context) : base (context)
		{
		}

		public override MediaRouteButton OnCreateMediaRouteButton ()
		{
			Ran = true;
			return base.OnCreateMediaRouteButton ();
		}
	}

	static void Main ()
	{
		var context = new Context ();
		var first = new MediaRouteActionProvider (context);
		var second = new MediaRouteActionProvider (context);

		Console.WriteLine ("button before OnCreateActionView: " + (first.MediaRouteButton == null ? "null" : "set"));
		var view = first.OnCreateActionView ();
		Console.WriteLine ("OnCreateActionView returned: " + view.GetType ().FullName);
		Console.WriteLine ("MediaRouteButton is that view: " + ReferenceEquals (view, first.MediaRouteButton));

		// The reads return the very same wrappers because GetObject gives back the wrapper already
		// bound to a Java object instead of making a new one.
		first.RouteSelector = second.RouteSelector;
		first.DialogFactory = second.DialogFactory;
		Console.WriteLine ("route selector reads back the same: " + ReferenceEquals (second.RouteSelector, first.RouteSelector));
		Console.WriteLine ("dialog factory reads back the same: " + ReferenceEquals (second.DialogFactory, first.DialogFactory));

		var callback = new MediaRouteActionProvider.MediaRouterCallback (first);
		Console.WriteLine ("router callback: " + callback.GetType ().FullName + ", Java handle " + callback.Handle);

		var custom = new AppProvider (context);
		var button = custom.OnCreateActionView ();
		Console.WriteLine ("subclass override ran: " + custom.Ran + ", button: " + button.GetType ().FullName);
	}
}
