// Stand-in for the Java side of Android and of its support library: the Java classes whose members
// the bindings call, only those members, each a small working body over the object's fields.
using System;
using static Android.Runtime.JavaVM;

namespace Android.Runtime {

	static class JavaClasses {
		const string Context = "(Landroid/content/Context;)V";
		const string ActionProvider = "android/support/v4/view/ActionProvider";
		const string Button = "android/support/v7/app/MediaRouteButton";

		internal static void Define ()
		{
			DefineClass ("java/lang/Object", null, ("<init>", "()V", (self, a) => IntPtr.Zero));
			DefineClass ("android/content/Context", "java/lang/Object");
			DefineClass ("android/view/View", "java/lang/Object", ("<init>", Context, Keep ("context")));
			DefineClass (ActionProvider, "java/lang/Object", ("<init>", Context, Keep ("context")));
			DefineClass ("android/support/v7/app/MediaRouteDialogFactory", "java/lang/Object");
			DefineClass ("android/support/v7/media/MediaRouteSelector", "java/lang/Object");
			DefineClass (Button, "android/view/View");
			// Unlike the support library, whose provider starts on the shared
			// MediaRouteSelector.EMPTY and MediaRouteDialogFactory.getDefault(), this constructor
			// gives each provider a new selector and factory. The setters below also accept null,
			// where the library throws IllegalArgumentException.
			DefineClass ("android/support/v7/app/MediaRouteActionProvider", ActionProvider,
					("<init>", Context, (self, a) => {
						CallNonvirtual (self, FindClass (ActionProvider), "<init>" + Context, a);
						SetField (self, "routeSelector", New ("android/support/v7/media/MediaRouteSelector", "()V"));
						return SetField (self, "dialogFactory", New ("android/support/v7/app/MediaRouteDialogFactory", "()V"));
					}),
					("getDialogFactory", "()Landroid/support/v7/app/MediaRouteDialogFactory;", Read ("dialogFactory")),
					("setDialogFactory", "(Landroid/support/v7/app/MediaRouteDialogFactory;)V", Keep ("dialogFactory")),
					("getRouteSelector", "()Landroid/support/v7/media/MediaRouteSelector;", Read ("routeSelector")),
					("setRouteSelector", "(Landroid/support/v7/media/MediaRouteSelector;)V", Keep ("routeSelector")),
					("getMediaRouteButton", "()L" + Button + ";", Read ("button")),
					("onCreateActionView", "()Landroid/view/View;",
						(self, a) => SetField (self, "button", Call (self, "onCreateMediaRouteButton()L" + Button + ";", a))),
					("onCreateMediaRouteButton", "()L" + Button + ";", (self, a) => New (Button, Context, Field (self, "context"))));
			DefineClass ("android/support/v7/media/MediaRouter$Callback", "java/lang/Object");
			DefineClass ("android/support/v7/app/MediaRouteActionProvider$MediaRouterCallback", "android/support/v7/media/MediaRouter$Callback",
					("<init>", "(Landroid/support/v7/app/MediaRouteActionProvider;)V", Keep ("provider")));
		}

		// A body that keeps its one argument in the named field, and one that returns that field.
		static JavaBody Keep (string field)
		{
			return (self, a) => SetField (self, field, a [0]);
		}

		static JavaBody Read (string field)
		{
			return (self, a) => Field (self, field);
		}
	}
}
