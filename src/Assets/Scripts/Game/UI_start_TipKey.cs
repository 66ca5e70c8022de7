/*
 * Clicking shows the tip panel with Key_<selected id>, or "---" if that key is unset.
 */
using UnityEngine;

public class UI_start_TipKey : MonoBehaviour {

    void OnClick(){
        UI_start.Panel_tip_on = true;
        UI_start.label_tip_text ="[ "+PlayerPrefs.GetString ("Key_" + UI_start.PlayerUse_ID,"---")+" ]";
    }

}
