// Stand-in for the StartApp ad SDK (an ad service is not rebuilt): loadAd readies one ad, showAd
// shows the ready ad, one line on standard output, and uses it up; with none ready it shows nothing.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		private static bool ready;

		public static int AdsShown { get; private set; }

		public static void loadAd ()
		{
			ready = true;
		}

		public static void showAd ()
		{
			if (!ready)
				return;
			ready = false;
			AdsShown++;
			Console.WriteLine ("ad shown");
		}
	}
}
