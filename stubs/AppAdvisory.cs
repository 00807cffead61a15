// Stand-in for the AppAdvisory analytics package: ana.cs only imports its namespace, so this only declares it.
namespace AppAdvisory.Analytics
{
	internal static class Declared { }
}
