/*
 * Clicking sets one Taverna flag chosen by mod: 10 and 11 set opaG and opaZ, 1 and 2 set opa1 and
 * opa2, and 3 and 4 set opa3 to 1 or 2, while any other mod does nothing.
 */
using UnityEngine;

public class TavClik : MonoBehaviour
{
    public int mod;
    void OnMouseDown()
    {
        if (mod == 10)
        {
            Taverna.opaG = true;
        }
        if (mod == 11)
        {
            Taverna.opaZ = true;
        }
        if (mod == 1)
        {
            Taverna.opa1 = true;
        }
        if (mod == 2)
        {
            Taverna.opa2 = true;
        }
        if (mod == 3)
        {
            Taverna.opa3 = 1;
        }
        if (mod == 4)
        {
            Taverna.opa3 = 2;
        }
    }
}
