// Stand-in for the Mad Level Manager asset: the arguments the current level was loaded with.
namespace MadLevelManager {
	public static class MadLevel { public static string arguments; }
}
