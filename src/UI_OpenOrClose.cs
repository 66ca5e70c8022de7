/*
 * On click, opens UI panel UI_ID through UI_all when Open is set, otherwise closes it.
 */
using UnityEngine;

public class UI_OpenOrClose : MonoBehaviour 
{
	public int UI_ID;
	public bool Open=true;
	void OnClick()
	{
		if(Open==true)
		{	UI_all.OpenUI(UI_ID);	}
		if(Open==false)
		{	UI_all.CloseUI(UI_ID);	}
	}
}
