/*
 * Shows one building's label and a pair of build progress bars, picking the building by Num and
 * refreshing them from static fields on Game every frame. LateUpdate compares the building's
 * current count with its Tag value and fills the up bar when the count is below Tag, the down bar
 * when it is above, and neither when they match. Clicking opens UI panel 6 through UI_all and
 * records Num as UI_all.Resources_ID. The component keeps no state of its own beyond its inspector
 * fields.
 */
using UnityEngine;

public class UI_main_Resources_button : MonoBehaviour
{


    /// <summary>
    /// Selects the building, 1 through 9; any other value matches no case, so the label and bars
    /// keep whatever they last showed.
    /// </summary>
    public int Num;
    public UILabel label_name;
    /// <summary>
    /// Filled only while the building's count is below its Tag value; each branch that fills one
    /// bar sets the other to 0.
    /// </summary>
    public UIScrollBar bar_build_up;
    /// <summary>
    /// Filled only while the count is above its Tag value, using the same timer as the up bar.
    /// </summary>
    public UIScrollBar bar_build_down;



    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void LateUpdate()
    {
        // LateUpdate runs after every Update in the frame, so the label and bars reflect Game
        // values changed earlier in that same frame.
        switch (Num)
        {
            // Each case repeats one pattern on a different set of Game fields; only the fields and
            // the divisor for the timer differ (20, 60, 20, 40, 30, 40, 60, 60, 40 for cases 1 to
            // 9).
            case 1:
                // The text is the name, a space, then the current count, e.g. a name "Dwellings"
                // with count 3 gives "Dwellings 3".
                label_name.text = Game.Build_Dwellings_Name + " " + Game.Build_Dwellings;


                // The three branches split on count versus Tag, so exactly one bar, or none, is
                // nonzero in a frame.
                if (Game.Build_Dwellings < Game.Build_Dwellings_Tag)
                {
                    // The timer is scaled by the divisor and clamped into the 0 to 1 range barSize
                    // takes: a timer of 10 gives 0.5, 25 gives 1, and a negative timer gives 0.
                    bar_build_up.barSize = Mathf.Clamp(Game.Build_Dwellings_Timer / 20f, 0, 1);
                    bar_build_down.barSize = 0;
                }
                else if (Game.Build_Dwellings > Game.Build_Dwellings_Tag)
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = Mathf.Clamp(Game.Build_Dwellings_Timer / 20f, 0, 1);
                }
                else
                {
                    // Count equals Tag, so both bars are emptied.
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = 0;
                }


                break;

            case 2:
                label_name.text = Game.Build_Barracks_Name + " " + Game.Build_Barracks;


                if (Game.Build_Barracks < Game.Build_Barracks_Tag)
                {
                    // Barracks uses a divisor of 60, so a timer of 45 fills 0.75 of the bar.
                    bar_build_up.barSize = Mathf.Clamp(Game.Build_Barracks_Timer / 60f, 0, 1);
                    bar_build_down.barSize = 0;
                }
                else if (Game.Build_Barracks > Game.Build_Barracks_Tag)
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = Mathf.Clamp(Game.Build_Barracks_Timer / 60f, 0, 1);
                }
                else
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = 0;
                }

                break;

            case 3:
                label_name.text = Game.Build_Market_Name + " " + Game.Build_Market;


                if (Game.Build_Market < Game.Build_Market_Tag)
                {
                    bar_build_up.barSize = Mathf.Clamp(Game.Build_Market_Timer / 20f, 0, 1);
                    bar_build_down.barSize = 0;
                }
                else if (Game.Build_Market > Game.Build_Market_Tag)
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = Mathf.Clamp(Game.Build_Market_Timer / 20f, 0, 1);
                }
                else
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = 0;
                }


                break;

            // Spin uses a divisor of 40, so the bar fills completely once its timer reaches 40.
            case 4:
                label_name.text = Game.Build_Spin_Name + " " + Game.Build_Spin;


                if (Game.Build_Spin < Game.Build_Spin_Tag)
                {
                    bar_build_up.barSize = Mathf.Clamp(Game.Build_Spin_Timer / 40f, 0, 1);
                    bar_build_down.barSize = 0;
                }
                else if (Game.Build_Spin > Game.Build_Spin_Tag)
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = Mathf.Clamp(Game.Build_Spin_Timer / 40f, 0, 1);
                }
                else
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = 0;
                }


                break;

            // Fields uses a divisor of 30, unlike the other cases.
            case 5:
                label_name.text = Game.Build_Fields_Name + " " + Game.Build_Fields;


                if (Game.Build_Fields < Game.Build_Fields_Tag)
                {
                    bar_build_up.barSize = Mathf.Clamp(Game.Build_Fields_Timer / 30f, 0, 1);
                    bar_build_down.barSize = 0;
                }
                else if (Game.Build_Fields > Game.Build_Fields_Tag)
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = Mathf.Clamp(Game.Build_Fields_Timer / 30f, 0, 1);
                }
                else
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = 0;
                }



                break;

            case 6:
                label_name.text = Game.Build_Mine_Name + " " + Game.Build_Mine;


                if (Game.Build_Mine < Game.Build_Mine_Tag)
                {
                    bar_build_up.barSize = Mathf.Clamp(Game.Build_Mine_Timer / 40f, 0, 1);
                    bar_build_down.barSize = 0;
                }
                else if (Game.Build_Mine > Game.Build_Mine_Tag)
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = Mathf.Clamp(Game.Build_Mine_Timer / 40f, 0, 1);
                }
                else
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = 0;
                }


                break;

            // Smelter and Pasture below share a divisor of 60.
            case 7:
                label_name.text = Game.Build_Smelter_Name + " " + Game.Build_Smelter;

                if (Game.Build_Smelter < Game.Build_Smelter_Tag)
                {
                    bar_build_up.barSize = Mathf.Clamp(Game.Build_Smelter_Timer / 60f, 0, 1);
                    bar_build_down.barSize = 0;
                }
                else if (Game.Build_Smelter > Game.Build_Smelter_Tag)
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = Mathf.Clamp(Game.Build_Smelter_Timer / 60f, 0, 1);
                }
                else
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = 0;
                }


                break;

            case 8:
                label_name.text = Game.Build_Pasture_Name + " " + Game.Build_Pasture;

                if (Game.Build_Pasture < Game.Build_Pasture_Tag)
                {
                    bar_build_up.barSize = Mathf.Clamp(Game.Build_Pasture_Timer / 60f, 0, 1);
                    bar_build_down.barSize = 0;
                }
                else if (Game.Build_Pasture > Game.Build_Pasture_Tag)
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = Mathf.Clamp(Game.Build_Pasture_Timer / 60f, 0, 1);
                }
                else
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = 0;
                }

                break;

            // Last handled value; Num above 9 falls through the switch untouched.
            case 9:
                label_name.text = Game.Build_Lumberyard_Name + " " + Game.Build_Lumberyard;

                if (Game.Build_Lumberyard < Game.Build_Lumberyard_Tag)
                {
                    bar_build_up.barSize = Mathf.Clamp(Game.Build_Lumberyard_Timer / 40f, 0, 1);
                    bar_build_down.barSize = 0;
                }
                else if (Game.Build_Lumberyard > Game.Build_Lumberyard_Tag)
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = Mathf.Clamp(Game.Build_Lumberyard_Timer / 40f, 0, 1);
                }
                else
                {
                    bar_build_up.barSize = 0;
                    bar_build_down.barSize = 0;
                }


                break;

        }



    }
    /// <summary>
    /// NGUI event handler raised when this object's collider is clicked.
    /// </summary>
    void OnClick()
    {
        UI_all.OpenUI(6);
        // Resources_ID is set after OpenUI(6) returns, so anything OpenUI reads from Resources_ID
        // during that call still sees the previous value.
        UI_all.Resources_ID = Num;

    }
}
