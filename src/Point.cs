/*
 * Mirrors the tavern's static state onto forty scene objects every frame, switching each one on or
 * off instead of reacting to events. Four rows of ten objects map by index to Taverna's c and t
 * fields and to Nomer. Row a follows c1..c10, row c follows t1..t10, row b needs both, and row d
 * marks one selected index. Because each object is set again on every frame, anything else that
 * enables or disables these objects is overwritten.
 */
using UnityEngine;

public class Point : MonoBehaviour
{
    /// <summary>
    /// All forty references must be assigned in the inspector. An empty one makes Update throw at
    /// its line each frame, so the objects after it in the method stop being updated.
    /// </summary>
    public GameObject a1, a2, a3, a4, a5, a6, a7, a8, a9, a10;
    public GameObject b1, b2, b3, b4, b5, b6, b7, b8, b9, b10;
    public GameObject c1, c2, c3, c4, c5, c6, c7, c8, c9, c10;
    public GameObject d1, d2, d3, d4, d5, d6, d7, d8, d9, d10;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Row a is shown only while the matching c field is exactly 0; any other value, including
        // 1 or 2, hides it.
        if (Taverna.c1 == 0)
        {
            a1.SetActive(true);
        }
        else
        {
            a1.SetActive(false);
        }
        if (Taverna.c2 == 0)
        {
            a2.SetActive(true);
        }
        else
        {
            a2.SetActive(false);
        }
        if (Taverna.c3 == 0)
        {
            a3.SetActive(true);
        }
        else
        {
            a3.SetActive(false);
        }
        if (Taverna.c4 == 0)
        {
            a4.SetActive(true);
        }
        else
        {
            a4.SetActive(false);
        }
        if (Taverna.c5 == 0)
        {
            a5.SetActive(true);
        }
        else
        {
            a5.SetActive(false);
        }
        if (Taverna.c6 == 0)
        {
            a6.SetActive(true);
        }
        else
        {
            a6.SetActive(false);
        }
        if (Taverna.c7 == 0)
        {
            a7.SetActive(true);
        }
        else
        {
            a7.SetActive(false);
        }
        if (Taverna.c8 == 0)
        {
            a8.SetActive(true);
        }
        else
        {
            a8.SetActive(false);
        }
        if (Taverna.c9 == 0)
        {
            a9.SetActive(true);
        }
        else
        {
            a9.SetActive(false);
        }
        // The a, b and c rows can overlap: with c10 at 0 and t10 at 0, a10 and c10 are both shown
        // while b10 is hidden.
        if (Taverna.c10 == 0)
        {
            a10.SetActive(true);
        }
        else
        {
            a10.SetActive(false);
        }

        // Row b needs both fields at exactly 1. For example, c3 = 1 with t3 = 0 hides b3 and a3
        // and shows c3.
        if (Taverna.c1 == 1 && Taverna.t1 == 1)
        {
            b1.SetActive(true);
        }
        else
        {
            b1.SetActive(false);
        }
        if (Taverna.c2 == 1 && Taverna.t2 == 1)
        {
            b2.SetActive(true);
        }
        else
        {
            b2.SetActive(false);
        }
        if (Taverna.c3 == 1 && Taverna.t3 == 1)
        {
            b3.SetActive(true);
        }
        else
        {
            b3.SetActive(false);
        }
        if (Taverna.c4 == 1 && Taverna.t4 == 1)
        {
            b4.SetActive(true);
        }
        else
        {
            b4.SetActive(false);
        }
        if (Taverna.c5 == 1 && Taverna.t5 == 1)
        {
            b5.SetActive(true);
        }
        else
        {
            b5.SetActive(false);
        }
        if (Taverna.c6 == 1 && Taverna.t6 == 1)
        {
            b6.SetActive(true);
        }
        else
        {
            b6.SetActive(false);
        }
        if (Taverna.c7 == 1 && Taverna.t7 == 1)
        {
            b7.SetActive(true);
        }
        else
        {
            b7.SetActive(false);
        }
        if (Taverna.c8 == 1 && Taverna.t8 == 1)
        {
            b8.SetActive(true);
        }
        else
        {
            b8.SetActive(false);
        }
        if (Taverna.c9 == 1 && Taverna.t9 == 1)
        {
            b9.SetActive(true);
        }
        else
        {
            b9.SetActive(false);
        }
        // When c10 and t10 are both 1, b10 is the only one of a10, b10 and c10 left active.
        if (Taverna.c10 == 1 && Taverna.t10 == 1)
        {
            b10.SetActive(true);
        }
        else
        {
            b10.SetActive(false);
        }

        // Row c depends on t alone and ignores the c fields.
        if (Taverna.t1 == 0)
        {
            c1.SetActive(true);
        }
        else
        {
            c1.SetActive(false);
        }
        if (Taverna.t2 == 0)
        {
            c2.SetActive(true);
        }
        else
        {
            c2.SetActive(false);
        }
        if (Taverna.t3 == 0)
        {
            c3.SetActive(true);
        }
        else
        {
            c3.SetActive(false);
        }
        if (Taverna.t4 == 0)
        {
            c4.SetActive(true);
        }
        else
        {
            c4.SetActive(false);
        }
        if (Taverna.t5 == 0)
        {
            c5.SetActive(true);
        }
        else
        {
            c5.SetActive(false);
        }
        if (Taverna.t6 == 0)
        {
            c6.SetActive(true);
        }
        else
        {
            c6.SetActive(false);
        }
        if (Taverna.t7 == 0)
        {
            c7.SetActive(true);
        }
        else
        {
            c7.SetActive(false);
        }
        if (Taverna.t8 == 0)
        {
            c8.SetActive(true);
        }
        else
        {
            c8.SetActive(false);
        }
        if (Taverna.t9 == 0)
        {
            c9.SetActive(true);
        }
        else
        {
            c9.SetActive(false);
        }
        if (Taverna.t10 == 0)
        {
            c10.SetActive(true);
        }
        else
        {
            c10.SetActive(false);
        }

        // Row d works as a one-of-ten marker: at most one of these objects is active, and a Nomer
        // of 0 or above 10 hides all ten.
        if (Taverna.Nomer == 1)
        {
            d1.SetActive(true);
        }
        else
        {
            d1.SetActive(false);
        }
        // For example, Nomer = 2 enables d2 here, and each other d object is disabled by its own
        // else branch.
        if (Taverna.Nomer == 2)
        {
            d2.SetActive(true);
        }
        else
        {
            d2.SetActive(false);
        }
        if (Taverna.Nomer == 3)
        {
            d3.SetActive(true);
        }
        else
        {
            d3.SetActive(false);
        }
        if (Taverna.Nomer == 4)
        {
            d4.SetActive(true);
        }
        else
        {
            d4.SetActive(false);
        }
        if (Taverna.Nomer == 5)
        {
            d5.SetActive(true);
        }
        else
        {
            d5.SetActive(false);
        }
        if (Taverna.Nomer == 6)
        {
            d6.SetActive(true);
        }
        else
        {
            d6.SetActive(false);
        }
        if (Taverna.Nomer == 7)
        {
            d7.SetActive(true);
        }
        else
        {
            d7.SetActive(false);
        }
        if (Taverna.Nomer == 8)
        {
            d8.SetActive(true);
        }
        else
        {
            d8.SetActive(false);
        }
        if (Taverna.Nomer == 9)
        {
            d9.SetActive(true);
        }
        else
        {
            d9.SetActive(false);
        }
        // Nomer is read again each frame, so a change made anywhere moves the marker on the next
        // Update without any notification.
        if (Taverna.Nomer == 10)
        {
            d10.SetActive(true);
        }
        else
        {
            d10.SetActive(false);
        }
    }
}
