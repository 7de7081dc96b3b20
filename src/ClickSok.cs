/*
 * Handles clicks on shop-style buttons: the public Mod field picks one action, which spends or
 * grants GlobalVars currencies, starts TimerSok, or sets flags that ProcessSok reads on its next
 * Update.
 */
using UnityEngine;

public class ClickSok : MonoBehaviour
{

    public int Mod;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnMouseDown()
    {
        // Each check subtracts 7 before comparing, so Mod 1 needs Dolors of at least 107 while
        // charging 100; Mod 2 and Mod 3 apply the same offset to their Almaz checks.
        if (Mod == 1 && GlobalVars.Dolors - 7 >= 100)
        {
            GlobalVars.Dolors -= 100;
            GlobalVars.TimerSok = 307;
        }
        if (Mod == 2 && GlobalVars.Dolors - 7 >= 100 && GlobalVars.Almaz - 7 >= 10)
        {
            GlobalVars.Dolors -= 100;
            GlobalVars.Almaz -= 10;
            GlobalVars.TimerSok = 607;
        }
        if (Mod == 3 && GlobalVars.Almaz - 7 >= 100)
        {
            GlobalVars.Almaz -= 100;
            GlobalVars.TimerSok = 1807;
        }
        if (Mod == 4)
        {
            GlobalVars.Status = 11;
        }
        if (Mod == 5 && GlobalVars.Almaz - 7 >= 10 && GlobalVars.Sok)
        {
            // This only raises the flag. ProcessSok.Update rolls the result and clears the flag,
            // so one click gives one roll.
            ProcessSok.sk = true;
            GlobalVars.Almaz -= 10;
        }
        if (Mod == 6 && ProcessSok.Sobranno >= 1)
        {
            ProcessSok.Sobranno--;
            GlobalVars.Almaz += 50;
        }
        if (Mod == 7 && ProcessSok.Sobranno >= 1)
        {
            ProcessSok.Sobranno--;
            GlobalVars.Dolors += 1250;
        }
    }
}
