/*
 * On start it hides the six ios_lan objects and fills label_aboutGame with a grey welcome note;
 * after that it does nothing else.
 */
using UnityEngine;

public class UI_tab4 : MonoBehaviour {

	public GameObject ios_lan1;
	public GameObject ios_lan2;
	public GameObject ios_lan3;
	public GameObject ios_lan4;
	public GameObject ios_lan5;
	public GameObject ios_lan6;
	
	public UILabel label_aboutGame;
	
	// Use this for initialization
	void Start () {
		
		ios_lan1.SetActive (false);
		ios_lan2.SetActive (false);
		ios_lan3.SetActive (false);
		ios_lan4.SetActive (false);
		ios_lan5.SetActive (false);
		ios_lan6.SetActive (false);
		
		label_aboutGame.text = Game.Color_Grey + "欢迎各位前往以下站点关注或留言，有BUG请大叫，佛系更新..佛系回复...";
		
	}
}
