/*
 * Keeps the input panel's confirm button disabled while the text field is empty and, on click,
 * passes the entered text to Player_key.Key_value and then clears the field.
 */
using UnityEngine;

public class UI_start_InputKey : MonoBehaviour {
    public UIInput Input_name;

    public UILabel label_queding;

    void LateUpdate(){
        if (UI_start.Panel_input_on == true) {
            // Prefixing "" turns a null value into an empty string.
            if ("" + Input_name.value == "") {
                
                GetComponent<UIButton> ().isEnabled = false;
                label_queding.color = new Color (0.4f, 0.4f, 0.4f);
            }
            if ("" + Input_name.value != "") {
                
                GetComponent<UIButton> ().isEnabled = true;
                label_queding.color = new Color (1f, 1f, 1f);
            }
        }
    }
    void OnClick(){
        Player_key.Key_value = Input_name.value;
        Input_name.value = "";
    }
}
