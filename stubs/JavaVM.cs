// Stand-in for the Java VM of an Android device, which cannot run here: Java classes and objects
// behind non-zero IntPtr handles (zero is null), methods as C# bodies over an object's fields, and
// the virtual dispatch that reaches a C# subclass's overrides through the [Register] connectors of
// its binding, as the peer's native methods would. References are never freed.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Android.Runtime {

	// The body of a Java method or constructor: (this, the arguments' handles) to the result's handle.
	delegate IntPtr JavaBody (IntPtr self, IntPtr[] args);

	sealed class JavaClass {
		public string Name;
		public IntPtr Handle;
		public JavaClass Super;
		// The C# subclass whose Java peer this class is; null for a class of Java's own.
		public Type Peer;
		public readonly Dictionary<string, JavaBody> Methods = new Dictionary<string, JavaBody> ();
	}

	sealed class JavaObject {
		public JavaClass Class;
		public Java.Lang.Object Wrapper;
		public readonly Dictionary<string, IntPtr> Fields = new Dictionary<string, IntPtr> ();
	}

	static class JavaVM {
		static readonly List<object> handles = new List<object> { null };
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		// A method ID indexes its name and signature, which calls look up from a class upwards.
		static readonly List<string> methods = new List<string> { null };

		static JavaVM ()
		{
			JavaClasses.Define ();
		}

		static IntPtr Add (object value)
		{
			lock (handles) {
				handles.Add (value);
				return (IntPtr) (handles.Count - 1);
			}
		}

		internal static T Get<T> (IntPtr handle) where T : class
		{
			lock (handles)
				return (T) handles [(int) handle];
		}

		internal static void DefineClass (string name, string super, params (string name, string sig, JavaBody body)[] members)
		{
			var c = new JavaClass { Name = name, Super = super == null ? null : Class (super) };
			foreach (var m in members)
				c.Methods [m.name + m.sig] = m.body;
			Register (c);
		}

		static JavaClass Register (JavaClass c)
		{
			c.Handle = Add (c);
			lock (classes)
				classes [c.Name] = c;
			return c;
		}

		static JavaClass Class (string name)
		{
			lock (classes)
				if (classes.TryGetValue (name, out var c))
					return c;
			throw new TypeLoadException ("Java class not found: " + name);
		}

		internal static IntPtr FindClass (string name)
		{
			return Class (name).Handle;
		}

		// The Java peer class of a C# subclass: its superclass is the Java class named by the
		// nearest base that carries [Register].
		internal static IntPtr PeerClass (Type type)
		{
			lock (classes) {
				if (classes.TryGetValue ("peer/" + type.FullName, out var c))
					return c.Handle;
				var b = type.BaseType;
				while (b.GetCustomAttribute<RegisterAttribute> (false) == null)
					b = b.BaseType;
				var super = Class (b.GetCustomAttribute<RegisterAttribute> (false).Name);
				return Register (new JavaClass { Name = "peer/" + type.FullName, Super = super, Peer = type }).Handle;
			}
		}

		internal static IntPtr GetMethodID (IntPtr klass, string name, string sig)
		{
			Find (Get<JavaClass> (klass), name + sig);
			lock (methods) {
				var id = methods.IndexOf (name + sig);
				if (id < 0) {
					methods.Add (name + sig);
					id = methods.Count - 1;
				}
				return (IntPtr) id;
			}
		}

		internal static string Method (IntPtr id)
		{
			lock (methods)
				return methods [(int) id];
		}

		static JavaBody Find (JavaClass c, string method)
		{
			for (var k = c; k != null; k = k.Super)
				if (k.Methods.TryGetValue (method, out var body))
					return body;
			throw new MissingMethodException ("Java method not found: " + c.Name + "." + method);
		}

		internal static IntPtr Alloc (IntPtr klass)
		{
			return Add (new JavaObject { Class = Get<JavaClass> (klass) });
		}

		internal static IntPtr New (string klass, string sig, params IntPtr[] args)
		{
			var c = FindClass (klass);
			var self = Alloc (c);
			CallNonvirtual (self, c, "<init>" + sig, args);
			return self;
		}

		internal static IntPtr ClassOf (IntPtr self)
		{
			return Get<JavaObject> (self).Class.Handle;
		}

		internal static IntPtr Field (IntPtr self, string name)
		{
			Get<JavaObject> (self).Fields.TryGetValue (name, out var value);
			return value;
		}

		internal static IntPtr SetField (IntPtr self, string name, IntPtr value)
		{
			return Get<JavaObject> (self).Fields [name] = value;
		}

		internal static void Bind (IntPtr self, Java.Lang.Object wrapper)
		{
			Get<JavaObject> (self).Wrapper = wrapper;
		}

		internal static Java.Lang.Object Wrapper (IntPtr self, out JavaClass klass)
		{
			var o = Get<JavaObject> (self);
			klass = o.Class;
			return o.Wrapper;
		}

		// A virtual call: on a C# subclass's peer that overrides the method's binding member, the
		// override, reached through the binding's connector; else the Java body from the object's class up.
		internal static IntPtr Call (IntPtr self, string method, IntPtr[] args)
		{
			var c = Get<JavaObject> (self).Class;
			var native = c.Peer == null ? null : Override (c.Peer, method);
			if (native == null)
				return Find (c, method) (self, args);
			var parms = new object [args.Length + 2];
			parms [0] = IntPtr.Zero;
			parms [1] = self;
			Array.Copy (args, 0, parms, 2, args.Length);
			return native.DynamicInvoke (parms) is IntPtr result ? result : IntPtr.Zero;
		}

		internal static IntPtr CallNonvirtual (IntPtr self, IntPtr klass, string method, IntPtr[] args)
		{
			return Find (Get<JavaClass> (klass), method) (self, args);
		}

		static Delegate Override (Type peer, string method)
		{
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
			for (var type = peer; type != null; type = type.BaseType)
				foreach (var m in type.GetMethods (all)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name + r.Signature != method)
						continue;
					var slot = m.GetBaseDefinition ().MethodHandle;
					var impl = Array.Find (peer.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
							x => x.GetBaseDefinition ().MethodHandle == slot);
					if (impl.DeclaringType == type)
						return null;
					return (Delegate) type.GetMethod (r.Connector, all).Invoke (null, null);
				}
			return null;
		}
	}
}
