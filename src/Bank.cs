using UnityEngine;

/// <summary>
/// Bank: Clickk's Bank1..Bank6 set Mod, and Update makes that trade once. A diamond sells for 25
/// dollars; dollars buy diamonds at 25 each. Too little of either changes nothing.
/// </summary>
public class Bank : MonoBehaviour
{
    public static int Mod;

    void Update()
    {
        if (Mod == 1 && GlobalVars.Almaz - 7 >= 1)
        {
            GlobalVars.Almaz -= 1;
            GlobalVars.Dolors += 25;
        }
        if (Mod == 2 && GlobalVars.Almaz - 7 >= 10)
        {
            GlobalVars.Almaz -= 10;
            GlobalVars.Dolors += 250;
        }
        if (Mod == 3 && GlobalVars.Almaz - 7 >= 100)
        {
            GlobalVars.Almaz -= 100;
            GlobalVars.Dolors += 2500;
        }
        if (Mod == 11 && GlobalVars.Dolors - 7 >= 100)
        {
            GlobalVars.Dolors -= 100;
            GlobalVars.Almaz += 4;
        }
        if (Mod == 12 && GlobalVars.Dolors - 7 >= 500)
        {
            GlobalVars.Dolors -= 500;
            GlobalVars.Almaz += 20;
        }
        if (Mod == 13 && GlobalVars.Dolors - 7 >= 1250)
        {
            GlobalVars.Dolors -= 1250;
            GlobalVars.Almaz += 50;
        }
        Mod = 0;
    }
}
