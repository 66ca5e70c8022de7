using UnityEngine;
using UnityEngine.UI;
using UI = UnityEngine.UI;

public class UI_start_PlayerUse : MonoBehaviour {
   
	// Use this for initialization
	void Start () {
        
    }
    // Update is called once per frame
    void Update () {
		
	}
}
