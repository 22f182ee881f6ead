#:project ../src/Facebook.Shimmer.csproj
// Plays the Android runtime's part, which can't run here: it registers the binding's packages as the
// runtime does at start-up, then prints the managed type of each Java class name it is given.
using Java.Interop;

Type.GetType ("Java.Interop.__TypeRegistrations, Facebook.Shimmer")!.GetMethod ("RegisterPackages")!.Invoke (null, null);
foreach (string name in args)
	Console.WriteLine ($"{name} {TypeManager.GetManagedType (name)?.FullName ?? "(none)"}");
