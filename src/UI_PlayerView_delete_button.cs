/*
 * On click, asks UI_PlayerView to dismiss the shown player on its next Update.
 */
using UnityEngine;

public class UI_PlayerView_delete_button : MonoBehaviour 
{
	void OnClick()
	{
		UI_PlayerView.Delete_on=true;
	}
}
