/*
 * Each frame, copies a price from TagText into price_text and enables the button only when a price
 * is present and GpIap_Tip_obj is empty; a click under those same conditions sets the on field of
 * the IAPButton on TagButton_obj.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class GpIap_button : MonoBehaviour
{
	public UILabel price_text;
	public Text TagText;

	public GameObject TagButton_obj;

	public Text GpIap_Tip_obj;
	public UILabel label_text;

	void OnClick()
	{
		// These are the conditions under which LateUpdate enables the button.
		if ((TagText != null) && (GpIap_Tip_obj.text == string.Empty) && (TagText.text != string.Empty))
		{
			TagButton_obj.GetComponent<IAPButton>().on=true;
		}
	}
	void LateUpdate()
	{
		if(TagText!=null)
		{
			if(TagText.text!=string.Empty)
			{
				price_text.text="价格 "+TagText.text;
				// Any tip text disables purchase, even with a price shown.
				if(GpIap_Tip_obj.text==string.Empty)
				{
					label_text.text=Game.Color_White+"购买";
					GetComponent<UIButton>().isEnabled=true;
				}
				else
				{
					label_text.text=Game.Color_Grey+"购买";
					GetComponent<UIButton>().isEnabled=false;
				}
			}
			else
			{
				// An empty TagText counts as no price yet.
				price_text.text="Loading";
				label_text.text=Game.Color_Grey+"购买";
				GetComponent<UIButton>().isEnabled=false;
			}
		}
	}
}
