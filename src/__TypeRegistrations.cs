/*
 * Maps Java class names in one package to managed types at runtime. RegisterPackages hands
 * TypeManager the package prefix together with its converter. When the converter is invoked, it
 * builds the package's mapping table on first use and passes it to Lookup. Lookup gets a managed
 * type name from TypeManager.LookupTypeMapping and loads that type with Type.GetType.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Java.Interop;


namespace Java.Interop {
	internal class __TypeRegistrations {

		[UnconditionalSuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "The code is specific to the build application.")]
		[UnconditionalSuppressMessage ("Trimming", "IL2026:UnrecognizedReflectionPattern", Justification = "We've already taken this into account when generating the typemaps.")]
		public static void RegisterPackages ()
		{
			// The two arrays are parallel: the converter at each index serves the package prefix
			// at the same index.
			TypeManager.RegisterPackages (
					new [] { "com/facebook/shimmer" },
					new Converter<string, Type> [] {
						lookup_com_facebook_shimmer_package,
					}
			);
		}

		[return: DynamicallyAccessedMembers (DynamicallyAccessedMemberTypes.All)]
		[UnconditionalSuppressMessage ("Trimming", "IL2057", Justification = "https://github.com/xamarin/xamarin-android/pull/5953/files#r941255235")]
		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// With no mapping, null is returned rather than passing null to Type.GetType.
			if (managedType is null) {
				return null;
			}
			return Type.GetType (managedType);
		}

		/// <summary>
		/// Built lazily and then reused; each entry reads "javaName:managedName", with $ for a
		/// nested Java class and / for the nested managed type.
		/// </summary>
		static string[] package_com_facebook_shimmer_mappings;
		[return: DynamicallyAccessedMembers (DynamicallyAccessedMemberTypes.All)]
		static Type lookup_com_facebook_shimmer_package (string klass)
		{
			// There is no lock, so concurrent first calls may each build the array, but every copy
			// holds the same entries.
			if (package_com_facebook_shimmer_mappings == null) {
				package_com_facebook_shimmer_mappings = new []{
					"com/facebook/shimmer/BuildConfig:Facebook.Shimmer.BuildConfig",
					"com/facebook/shimmer/Shimmer:Facebook.Shimmer.Shimmer",
					"com/facebook/shimmer/Shimmer$AlphaHighlightBuilder:Facebook.Shimmer.Shimmer/AlphaHighlightBuilder",
					"com/facebook/shimmer/Shimmer$Builder:Facebook.Shimmer.Shimmer/Builder",
					"com/facebook/shimmer/Shimmer$ColorHighlightBuilder:Facebook.Shimmer.Shimmer/ColorHighlightBuilder",
					"com/facebook/shimmer/ShimmerDrawable:Facebook.Shimmer.ShimmerDrawable",
					"com/facebook/shimmer/ShimmerFrameLayout:Facebook.Shimmer.ShimmerFrameLayout",
				};
			}
			return Lookup (package_com_facebook_shimmer_mappings, klass);
		}
	}
}
