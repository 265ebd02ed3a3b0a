// Stand-in for the Unity Ads service: not the real one. It shows no ads and reaches no server;
// it only records what it was given.
namespace UnityEngine.Advertisements {

	public class Advertisement {
		public static string gameId;
		public static bool testMode;

		public static void Initialize (string gameId, bool testMode) {
			Advertisement.gameId = gameId;
			Advertisement.testMode = testMode;
			System.Console.WriteLine ("[Advertisement] initialized, test mode " + (testMode ? "on" : "off"));
		}
	}
}
