/*
 * Checks that after the binding's generated registrations run, TypeManager resolves Java class
 * names in com/facebook/shimmer to managed types.
 */
using System;
using Java.Interop;
using Xunit;

namespace Facebook.Shimmer.Tests {
	public class TypeRegistrationsTests {

		/// <summary>
		/// Runs once for the type, so the packages are registered a single time however many cases
		/// run.
		/// </summary>
		static TypeRegistrationsTests ()
		{
			Type.GetType ("Java.Interop.__TypeRegistrations, Facebook.Shimmer").GetMethod ("RegisterPackages").Invoke (null, null);
		}

		/// <summary>
		/// A class in the registered package with no mapping is expected to resolve to null.
		/// </summary>
		[Theory]
		[InlineData ("com/facebook/shimmer/Shimmer", "Facebook.Shimmer.Shimmer")]
		[InlineData ("com/facebook/shimmer/Shimmer$Builder", "Facebook.Shimmer.Shimmer+Builder")]
		[InlineData ("com/facebook/shimmer/ShimmerView", null)]
		public void ResolvesJavaClassOfThePackage (string javaClass, string managed)
		{
			Assert.Equal (managed, TypeManager.GetManagedType (javaClass)?.FullName);
		}
	}
}
