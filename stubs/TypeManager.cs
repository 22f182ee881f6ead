// Stand-in for the Android runtime's Java.Interop.TypeManager, which can't run here: it keeps the
// lookups that bindings register for their Java packages, and resolves Java class names through them.
using System;
using System.Collections.Generic;

namespace Java.Interop {
	public static class TypeManager {

		static readonly Dictionary<string, List<Converter<string, Type>>> package_lookups = new ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++) {
				if (!package_lookups.TryGetValue (packages [i], out var list))
					package_lookups [packages [i]] = list = new ();
				list.Add (lookups [i]);
			}
		}

		// Each entry is "java/name:Managed.Name"; the managed name comes back with nested types
		// joined by +, the form that Type.GetType loads.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			foreach (string entry in mappings) {
				if (entry.StartsWith (prefix, StringComparison.Ordinal))
					return entry.Substring (prefix.Length).Replace ('/', '+');
			}
			return null;
		}

		// The host's part: the managed type of a Java class, from the lookups of its package.
		public static Type GetManagedType (string javaClass)
		{
			string package = javaClass.Substring (0, Math.Max (0, javaClass.LastIndexOf ('/')));
			if (!package_lookups.TryGetValue (package, out var lookups))
				return null;
			foreach (var lookup in lookups) {
				Type type = lookup (javaClass);
				if (type != null)
					return type;
			}
			return null;
		}
	}
}
