using UnityEngine;
using System.Text.RegularExpressions;
using Together;

public class TGSDK_obj : MonoBehaviour 
{
	public static bool on=false;
    public static int ID;
    private string username;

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

    void Awake() {

        TGSDK.SetDebugModel(true);

        TGSDK.SDKInitFinishedCallback = (msg) =>
        {
            Log("TGSDK finished : " + msg);
        };

        TGSDK.Initialize ("YOUR_TGSDK_APP_ID");
        username = "YOUR_TGSDK_AD_SCENE_ID";
        Debug.Log("执行");
        PreloadAd ();
    }

	public void Log (string message) {
	}

    public void PreloadAd ()
    {
        Debug.Log("回调中");
        TGSDK.PreloadAdSuccessCallback = (msg) =>
        {
            Log("PreloadAdSuccessCallback : " + msg);
            
            string[] array = Regex.Split(msg,",",RegexOptions.IgnoreCase);
            foreach (string str in array)
            {
                Log(string.Format("TGSDK Scene [{0}] Parameter [{1}] = {2}", str, "intParam", TGSDK.GetIntParameterFromAdScene(str, "intParam", -44)));
                Log(string.Format("TGSDK Scene [{0}] Parameter [{1}] = {2}", str, "floatParam", TGSDK.GetFloatParameterFromAdScene(str, "floatParam", -44.44f)));
                Log(string.Format("TGSDK Scene [{0}] Parameter [{1}] = {2}", str, "stringParam", TGSDK.GetStringParameterFromAdScene(str, "stringParam", "NONE")));
                Log(string.Format("TGSDK Scene [{0}] Parameter [{1}] = {2}", str, "imageParam", TGSDK.GetStringParameterFromAdScene(str, "imageParam", "")));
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
        string username = this.username;
        if (TGSDK.CouldShowAd (username))
        {
            var imgPath = TGSDK.GetCPImagePath(username);
            if( imgPath != null )
            {
                Log("cpImagePath : " + imgPath);
                TGSDK.ShowCPView(username);
                TGSDK.ReportCPClose (username);
            }

            
            TGSDK.ShowAd(username);
        }
    }

    public void ShowTestView()
    {
        string username = this.username;
        TGSDK.ShowTestView(username);
    }
}
