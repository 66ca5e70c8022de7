/*
 * Wraps the TGSDK ad library for one ad scene. Awake initializes the SDK, registers every callback
 * and starts a preload, and Update shows an ad each time the static flag on is set. A reward
 * success runs Game.AdsGetGold or Game.FeedWar depending on the static ID, and closing an ad calls
 * Game.GameReTurn. ID is read only when the reward callback fires, so it must keep the wanted
 * value until then.
 */
using UnityEngine;
using System.Text.RegularExpressions;
using Together;

public class TGSDK_obj : MonoBehaviour 
{
	/// <summary>
	/// One-shot request. Update clears it before calling ShowAd, so each set gives exactly one
	/// attempt, even when no ad is ready.
	/// </summary>
	public static bool on=false;
    /// <summary>
    /// Reward selector: 0 runs AdsGetGold, 1 runs FeedWar, and any other value grants nothing.
    /// </summary>
    public static int ID;
    private string sceneId;

    void Start()
    {
    	UnityAdsExample.ToTap=true;
    }

    void Update () 
    {
        if (on) 
        {
            on = false;
            ShowAd ();
        }
    }

    /// <summary>
    /// Unity calls Awake before Start and before any Update, so the SDK is initialized and
    /// preloading before ShowAd can be reached.
    /// </summary>
    void Awake() {

        TGSDK.SetDebugModel(true);

        TGSDK.SDKInitFinishedCallback = (msg) =>
        {
            Log("TGSDK finished : " + msg);
        };

        TGSDK.Initialize ("YOUR_TGSDK_APP_ID");
        sceneId = "YOUR_TGSDK_AD_SCENE_ID";
        Debug.Log("执行");
        PreloadAd ();
    }

	public void Log (string message) {
	}

    public void PreloadAd ()
    {
        Debug.Log("回调中");
        // The callbacks are assigned before TGSDK.PreloadAd at the end of this method, so preload
        // results reach them. Assigning with = replaces any handlers set by an earlier call.
        TGSDK.PreloadAdSuccessCallback = (msg) =>
        {
            Log("PreloadAdSuccessCallback : " + msg);
            
            // Splits the success message on commas into scene names, so "a,b" gives scenes a and
            // b. Each scene is then queried for four parameters using the stated defaults.
            string[] scenes = Regex.Split(msg,",",RegexOptions.IgnoreCase);
            foreach (string scene in scenes)
            {
                Log(string.Format("TGSDK Scene [{0}] Parameter [{1}] = {2}", scene, "intParam", TGSDK.GetIntParameterFromAdScene(scene, "intParam", -44)));
                Log(string.Format("TGSDK Scene [{0}] Parameter [{1}] = {2}", scene, "floatParam", TGSDK.GetFloatParameterFromAdScene(scene, "floatParam", -44.44f)));
                Log(string.Format("TGSDK Scene [{0}] Parameter [{1}] = {2}", scene, "stringParam", TGSDK.GetStringParameterFromAdScene(scene, "stringParam", "NONE")));
                Log(string.Format("TGSDK Scene [{0}] Parameter [{1}] = {2}", scene, "imageParam", TGSDK.GetStringParameterFromAdScene(scene, "imageParam", "")));
            }
            
        };

        TGSDK.PreloadAdFailedCallback = (msg) =>
        {
            Log("PreloadAdFailedCallback : " + msg);
        };

        TGSDK.CPAdLoadedCallback = (msg) =>
        {
            Log("CPAdLoadedCallback : " + msg);
        };
        
        TGSDK.VideoAdLoadedCallback = (msg) =>
        {
            Log("VideoAdLoadedCallback : " + msg);
        };

        TGSDK.AdShowSuccessCallback = (msg) =>
        {
            Log("AdShowSuccessCallback : " + msg);
        };

        TGSDK.AdShowFailedCallback = (msg) =>
        {
            Log("AdShowFailedCallback : " + msg);
        };

        TGSDK.AdCompleteCallback = (msg) =>
        {
            Log("AdCompleteCallback : " + msg);
        };

        TGSDK.AdCloseCallback = (msg) =>
        {
            Log("AdCloseCallback : " + msg);
            Game.GameReTurn();
        };

        TGSDK.AdClickCallback = (msg) =>
        {
            Log("AdClickCallback : " + msg);
        };

        TGSDK.AdRewardSuccessCallback = (msg) =>
        {
            Log("AdRewardSuccessCallback : " + msg);
            switch(ID)
            {
                case 0:
                    Game.AdsGetGold();
                    break;
                case 1:
                    Game.FeedWar();
                    break;
            }
        };

        TGSDK.AdRewardFailedCallback = (msg) =>
        {
            Log("AdRewardFailedCallback : " + msg);
        };

        TGSDK.PreloadAd ();
    }


    public void ShowAd ()
    {
        // When CouldShowAd is false nothing happens, and the request is not retried because Update
        // has already cleared on.
        if (TGSDK.CouldShowAd (sceneId))
        {
            var imgPath = TGSDK.GetCPImagePath(sceneId);
            // When the scene has a CP image, the CP view is shown and its close is reported; the
            // regular ShowAd below runs in either case.
            if( imgPath != null )
            {
                Log("cpImagePath : " + imgPath);
                TGSDK.ShowCPView(sceneId);
                TGSDK.ReportCPClose (sceneId);
            }

            
            TGSDK.ShowAd(sceneId);
        }
    }

    public void ShowTestView()
    {
        TGSDK.ShowTestView(sceneId);
    }
}
