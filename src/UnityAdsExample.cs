/*
 * Passes ID to TGSDK_obj and sets its on once per requested tap, re-arming only after on turns
 * false.
 */
using UnityEngine;

public class UnityAdsExample : MonoBehaviour 
{
	public static bool on;
	public static int ID;
	public static bool ToTap;
	private bool Tap_on;

	void Update ()
	{
		//请求广告时交给TGSDK_obj播放一次
		if (on && ToTap && !Tap_on)
		{
			Tap_on = true;
			TGSDK_obj.ID = ID;
			TGSDK_obj.on = true;
		}
		if (!on)
		{
			Tap_on = false;
		}
	}
}
