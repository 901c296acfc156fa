// Stand-in for the .NET Android runtime's TypeManager: maps a Java class to its managed type,
// first through the lookups that assemblies register, then through the [Register] names of
// loaded types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime {

	public static class TypeManager {
		static readonly List<(string[] packages, Converter<string, Type>[] lookups)> registrations = new List<(string[], Converter<string, Type>[])> ();
		static readonly HashSet<Assembly> registered = new HashSet<Assembly> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (registrations)
				registrations.Add ((packages, lookups));
		}

		// Entries have the form "java/Name:Managed.Name".
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var mapping in mappings)
				if (mapping.StartsWith (javaType + ":", StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1);
			return null;
		}

		internal static Type GetJavaToManagedType (string javaType)
		{
			var bindings = AppDomain.CurrentDomain.GetAssemblies ().Where (a => a == typeof (TypeManager).Assembly ||
					a.GetReferencedAssemblies ().Any (n => n.Name == typeof (TypeManager).Assembly.GetName ().Name)).ToList ();
			lock (registrations) {
				foreach (var a in bindings)
					if (registered.Add (a))
						a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
				var package = javaType.Substring (0, Math.Max (0, javaType.LastIndexOf ('/')));
				foreach (var (packages, lookups) in registrations)
					for (int i = 0; i < packages.Length; i++)
						if (packages [i] == package && lookups [i] (javaType) is Type type)
							return type;
			}
			return bindings.SelectMany (a => a.GetTypes ())
				.FirstOrDefault (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == javaType);
		}
	}
}
