/*
 * On click, Num 0 raises the accept flag and Num 1 the decline flag, which the recruit panel's
 * Update consumes.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.Advertisements;

public class UI_PlayerView_recruit_button : MonoBehaviour {
	

	public int Num;
	
	void OnClick()
	{
		switch(Num)
		{
		case 0: UI_PlayerView_recruit.RecruitYES_on = true; break;
		case 1:	UI_PlayerView_recruit.RecruitNO_on = true; break;
		}
	}
}
