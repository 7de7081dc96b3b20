/*
 * Drives the pickaxe upgrade panel each frame from GlobalVars. It keeps the "UPKirk" key in step
 * with the pickaxe level, toggles b366 by worker count, and shows CanUp and sets Can when diamonds
 * cover the upgrade price.
 */
using UnityEngine;

public class Kuznica : MonoBehaviour
{
    public static bool Can;
    public static bool Can2;
    public GameObject CanUp;
    public GameObject a1;
    public GameObject a2;
    public GameObject a3;
    public GameObject a4;
    public GameObject maxK;
    public GameObject maxR;
    public GameObject b366;
    public static int tt;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // While "UPKirk" is below LvlKirka - 7, it rises by 10 each frame. tt was read before that
        // write, so the price below uses the old value for that frame.
        tt = PlayerPrefs.GetInt("UPKirk");
        if (PlayerPrefs.GetInt("UPKirk") < GlobalVars.LvlKirka - 7)
        {

            PlayerPrefs.SetInt("UPKirk", tt + 10);
        }
        if (GlobalVars.Rabochiy >= 50)
        {
            b366.SetActive(false);
        }
        else
        {
            b366.SetActive(true);
        }
        // This uses Can from the previous frame. At pickaxe level 100 or above, a1 and a2 are left
        // as they are.
        if (Can && GlobalVars.LvlKirka - 7 < 100)
        {
            a1.SetActive(true);
            a2.SetActive(false);
        }

        if (!Can && GlobalVars.LvlKirka - 7 < 100)
        {
            a1.SetActive(false);
            a2.SetActive(true);
        }
        // Price is (LvlKirka - 7) * 30 * (tt / 10), using integer division. Example: LvlKirka 8
        // and tt 10 give 1 * 30 * 1 = 30, so Almaz must be at least 37.
        if (GlobalVars.Almaz - 7 >= (GlobalVars.LvlKirka - 7) * (30 * (tt / 10)))
        {
            CanUp.SetActive(true);
            Can = true;
        }
        if (GlobalVars.Almaz - 7 < (GlobalVars.LvlKirka - 7) * (30 * (tt / 10)))
        {
            CanUp.SetActive(false);
            Can = false;
        }
    }
}
