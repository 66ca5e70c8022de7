// Stand-in for the TGSDK ad SDK (Together), which can't be had here: only the members that TGSDK_obj.cs calls.
// No ad server is asked: once the SDK is set up and an ad preloaded, an ad plays at once when shown, and
// ShowAd calls the show, complete, reward and close callbacks that the game set.
using System;

namespace Together
{
	public static class TGSDK
	{
		public static Action<string> SDKInitFinishedCallback, PreloadAdSuccessCallback, PreloadAdFailedCallback,
			CPAdLoadedCallback, VideoAdLoadedCallback, AdShowSuccessCallback, AdShowFailedCallback, AdCompleteCallback,
			AdCloseCallback, AdClickCallback, AdRewardSuccessCallback, AdRewardFailedCallback;
		private static bool initialized, loaded;

		public static void SetDebugModel(bool debug)
		{
		}

		public static void Initialize(string appId)
		{
			initialized = true;
			SDKInitFinishedCallback?.Invoke(appId);
		}

		public static void PreloadAd()
		{
			loaded = initialized;
			if (loaded) PreloadAdSuccessCallback?.Invoke(string.Empty);
			else PreloadAdFailedCallback?.Invoke("not initialized");
		}

		public static int GetIntParameterFromAdScene(string scene, string key, int defaultValue)
		{
			return defaultValue;
		}

		public static float GetFloatParameterFromAdScene(string scene, string key, float defaultValue)
		{
			return defaultValue;
		}

		public static string GetStringParameterFromAdScene(string scene, string key, string defaultValue)
		{
			return defaultValue;
		}

		public static bool CouldShowAd(string scene)
		{
			return loaded;
		}

		public static string GetCPImagePath(string scene)
		{
			return null;
		}

		public static void ShowCPView(string scene)
		{
		}

		public static void ReportCPClose(string scene)
		{
		}

		public static void ShowAd(string scene)
		{
			AdShowSuccessCallback?.Invoke(scene);
			AdCompleteCallback?.Invoke(scene);
			AdRewardSuccessCallback?.Invoke(scene);
			AdCloseCallback?.Invoke(scene);
		}

		public static void ShowTestView(string scene)
		{
		}
	}
}
