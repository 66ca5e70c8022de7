/*
 * Counts down 30 seconds on a death notice, showing the remaining whole seconds; at zero or on a
 * click it loads the "loading" scene and closes UI 10001, only when the Use_ID pref is 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UI_dk_DeadTip : MonoBehaviour
{
	
	public UILabel label_text;

	float Timer = 30;
	
	void Start () {

		Timer = 30;
	}
	
	void Update () {

		
		if(Timer > 0)
		{
			Timer -= Time.deltaTime;
		}
		
		label_text.text = Game.Color_White + "接受命运吧 （" + Game.Color_Red + Mathf.Clamp((int)Timer, 0, 30) + Game.Color_White + "）";

		if(Timer <= 0)
		{
			ToLoading();
		}



	}

	void ToLoading()
	{

		if(PlayerPrefs.GetInt("Use_ID", 0) == 0)
		{
			SceneManager.LoadScene("loading");
			UI_all.CloseUI(10001);
		}
		
	}
	
	void OnClick()
	{
		ToLoading();
	}



		
}
