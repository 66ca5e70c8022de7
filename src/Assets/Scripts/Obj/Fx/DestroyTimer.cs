/*
 * Destroys its object after timer seconds, or right away when Num is 0 and scene panel 0 or a tip
 * is showing.
 */
using UnityEngine;

public class DestroyTimer : MonoBehaviour
{
    public int Num;
    public float timer;

    // Update is called once per frame
    void Update()
    {
        if(Num == 0)
        {
            if(UI_all.Panel_Scene_ID == 0 || UI_all.Panel_tip_on)
            {
                Destroy(gameObject);
            }
        }
        
        Destroy(gameObject, timer);
    }
}
