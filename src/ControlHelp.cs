/*
 * Each frame, toggles groups of objects by GlobalVars.Status. While the static flag d is set, a100
 * is shown for any status but 100, and the group whose number equals Status is shown while the
 * other numbered groups are hidden, so a status outside 1 to 20 hides them all. While d is
 * cleared, a100 is hidden for any status but 100, and only the group matching Status is hidden;
 * the rest keep their state. Start sets d, and because d is static, one value governs every
 * instance.
 */
using UnityEngine;

public class ControlHelp : MonoBehaviour {
    /// <summary>
    /// Shown in every status except 100 while d is set. At 100 its objects keep their current
    /// state.
    /// </summary>
    public GameObject[] a100;
    /// <summary>
    /// aN is tied to Status N, for N from 1 to 20. An empty array just makes its loop do nothing.
    /// </summary>
    public GameObject[] a1;
    public GameObject[] a2;
    public GameObject[] a3;
    public GameObject[] a4;
    public GameObject[] a5;
    public GameObject[] a6;
    public GameObject[] a7;
    public GameObject[] a8;
    public GameObject[] a9;
    public GameObject[] a10;
    public GameObject[] a11;
    public GameObject[] a12;
    public GameObject[] a13;
    public GameObject[] a14;
    public GameObject[] a15;
    public GameObject[] a16;
    public GameObject[] a17;
    public GameObject[] a18;
    public GameObject[] a19;
    public GameObject[] a20;
    /// <summary>
    /// Static, so one value is shared by every ControlHelp and can be read as ControlHelp.d.
    /// </summary>
    public static bool d;
    void Start () {
        // Any instance's Start resets the shared flag to true, replacing a false value set
        // earlier.
        d = true;
    }
    void Update () {
        // Both branches test the same d, and Update never changes it, so exactly one branch runs
        // per frame.
        if (d) {
            // Runs before the numbered groups. An object also listed in, say, a5 is first shown
            // here and then hidden again by the a5 block whenever Status is not 5.
            if (GlobalVars.Status != 100) {
                for (int i = 0; i < a100.Length; i++) {
                    a100[i].SetActive(true);
                }
            }
            // With Status 1, this loop shows a1, and every later block takes its else path, hiding
            // a2 through a20.
            if (GlobalVars.Status == 1) {
                for (int i = 0; i < a1.Length; i++) {
                    a1[i].SetActive(true);
                }
            } else {
                // Elements are set one by one, so an unassigned slot throws, and the groups after
                // it are not updated this frame.
                for (int i = 0; i < a1.Length; i++) {
                    a1[i].SetActive(false);
                }
            }
            // Control's Start sets Status to 2, so a2 is the group shown after that unless another
            // script changes Status.
            if(GlobalVars.Status == 2) {
                for(int i = 0; i < a2.Length; i++) {
                    a2[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a2.Length; i++) {
                    a2[i].SetActive(false);
                }
            }

            // At Status 3, Control also shows Gorod and ControllerStrelok shows Gorod and
            // infGorod, so a3 appears alongside them.
            if(GlobalVars.Status == 3) {
                for(int i = 0; i < a3.Length; i++) {
                    a3[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a3.Length; i++) {
                    a3[i].SetActive(false);
                }
            }

            // Status 4 pairs a4 with the Bank objects of Control and ControllerStrelok.
            if(GlobalVars.Status == 4) {
                for(int i = 0; i < a4.Length; i++) {
                    a4[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a4.Length; i++) {
                    a4[i].SetActive(false);
                }
            }

            // Under Status 5, Control moves Zadaniy to the local origin while a5 is shown here.
            if(GlobalVars.Status == 5) {
                for(int i = 0; i < a5.Length; i++) {
                    a5[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a5.Length; i++) {
                    a5[i].SetActive(false);
                }
            }

            // Each group answers to exactly one value. Unlike Control's Baza, which covers 7, 13,
            // 15 and 16, statuses never combine here.
            if(GlobalVars.Status == 6) {
                for(int i = 0; i < a6.Length; i++) {
                    a6[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a6.Length; i++) {
                    a6[i].SetActive(false);
                }
            }

            // Status 7 shows a7 while Control shows both Baza and Kuzn for that same value.
            if(GlobalVars.Status == 7) {
                for(int i = 0; i < a7.Length; i++) {
                    a7[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a7.Length; i++) {
                    a7[i].SetActive(false);
                }
            }

            // With d set, a8 is hidden on every frame where Status is not 8, so enabling its
            // objects elsewhere lasts only until the next Update.
            if(GlobalVars.Status == 8) {
                for(int i = 0; i < a8.Length; i++) {
                    a8[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a8.Length; i++) {
                    a8[i].SetActive(false);
                }
            }

            // Status 9 belongs to ControllerStrelok's Baza set, yet here it shows only a9.
            if(GlobalVars.Status == 9) {
                for(int i = 0; i < a9.Length; i++) {
                    a9[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a9.Length; i++) {
                    a9[i].SetActive(false);
                }
            }

            // Status 10 shows a10. If Status then changes to 11, the next frame hides a10 and
            // shows a11.
            if(GlobalVars.Status == 10) {
                for(int i = 0; i < a10.Length; i++) {
                    a10[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a10.Length; i++) {
                    a10[i].SetActive(false);
                }
            }

            // Status 11 also keeps ControllerStrelok's Shahta visible along with a11.
            if(GlobalVars.Status == 11) {
                for(int i = 0; i < a11.Length; i++) {
                    a11[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a11.Length; i++) {
                    a11[i].SetActive(false);
                }
            }

            if(GlobalVars.Status == 12) {
                for(int i = 0; i < a12.Length; i++) {
                    a12[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a12.Length; i++) {
                    a12[i].SetActive(false);
                }
            }

            // At 13, a13 appears while Control shows Baza and LvlKirk.
            if(GlobalVars.Status == 13) {
                for(int i = 0; i < a13.Length; i++) {
                    a13[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a13.Length; i++) {
                    a13[i].SetActive(false);
                }
            }

            if(GlobalVars.Status == 14) {
                for(int i = 0; i < a14.Length; i++) {
                    a14[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a14.Length; i++) {
                    a14[i].SetActive(false);
                }
            }

            // At 15, a15 appears together with Control's Baza and ControllerStrelok's infBaza.
            if(GlobalVars.Status == 15) {
                for(int i = 0; i < a15.Length; i++) {
                    a15[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a15.Length; i++) {
                    a15[i].SetActive(false);
                }
            }

            // At 16, a16 appears together with Control's Baza and Ugol.
            if(GlobalVars.Status == 16) {
                for(int i = 0; i < a16.Length; i++) {
                    a16[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a16.Length; i++) {
                    a16[i].SetActive(false);
                }
            }

            if(GlobalVars.Status == 17) {
                for(int i = 0; i < a17.Length; i++) {
                    a17[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a17.Length; i++) {
                    a17[i].SetActive(false);
                }
            }
            // At 18, a18 appears with the Home objects of Control and ControllerStrelok.
            if(GlobalVars.Status == 18) {
                for(int i = 0; i < a18.Length; i++) {
                    a18[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a18.Length; i++) {
                    a18[i].SetActive(false);
                }
            }
            // No status check in Control or ControllerStrelok uses 19, so while a19 shows here,
            // every status-driven object those scripts toggle is off.
            if(GlobalVars.Status == 19) {
                for(int i = 0; i < a19.Length; i++) {
                    a19[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a19.Length; i++) {
                    a19[i].SetActive(false);
                }
            }
            // 20 is the last group. Any higher value, including 100, leaves all numbered groups
            // hidden.
            if(GlobalVars.Status == 20) {
                for(int i = 0; i < a20.Length; i++) {
                    a20[i].SetActive(true);
                }
            } else {
                for(int i = 0; i < a20.Length; i++) {
                    a20[i].SetActive(false);
                }
            }
        }
        // With d cleared, this branch only hides, so groups that were visible for other statuses
        // stay visible.
        if (!d) {
            // At Status 100, a100 keeps its state in this branch too.
            if (GlobalVars.Status != 100) {
                for (int i = 0; i < a100.Length; i++) {
                    a100[i].SetActive(false);
                }
            }
            // Each check here hides only the group for the current status. For Status 1, a1 goes
            // off while a2 to a20 keep whatever state they had.
            if (GlobalVars.Status == 1) {
                for (int i = 0; i < a1.Length; i++) {
                    a1[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 2) {
                for (int i = 0; i < a2.Length; i++) {
                    a2[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 3) {
                for (int i = 0; i < a3.Length; i++) {
                    a3[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 4) {
                for (int i = 0; i < a4.Length; i++) {
                    a4[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 5) {
                for (int i = 0; i < a5.Length; i++) {
                    a5[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 6) {
                for (int i = 0; i < a6.Length; i++) {
                    a6[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 7) {
                for (int i = 0; i < a7.Length; i++) {
                    a7[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 8) {
                for (int i = 0; i < a8.Length; i++) {
                    a8[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 9) {
                for (int i = 0; i < a9.Length; i++) {
                    a9[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 10) {
                for (int i = 0; i < a10.Length; i++) {
                    a10[i].SetActive(false);
                }
            }
            // These checks have no else paths, so a group hidden here stays hidden until d is set
            // again and Status equals its number.
            if (GlobalVars.Status == 11) {
                for (int i = 0; i < a11.Length; i++) {
                    a11[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 12) {
                for (int i = 0; i < a12.Length; i++) {
                    a12[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 13) {
                for (int i = 0; i < a13.Length; i++) {
                    a13[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 14) {
                for (int i = 0; i < a14.Length; i++) {
                    a14[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 15) {
                for (int i = 0; i < a15.Length; i++) {
                    a15[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 16) {
                for (int i = 0; i < a16.Length; i++) {
                    a16[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 17) {
                for (int i = 0; i < a17.Length; i++) {
                    a17[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 18) {
                for (int i = 0; i < a18.Length; i++) {
                    a18[i].SetActive(false);
                }
            }
            if (GlobalVars.Status == 19) {
                for (int i = 0; i < a19.Length; i++) {
                    a19[i].SetActive(false);
                }
            }
            // At Status 20 this hides a20. For statuses outside 1 to 20, only the a100 step above
            // has any effect.
            if (GlobalVars.Status == 20) {
                for (int i = 0; i < a20.Length; i++) {
                    a20[i].SetActive(false);
                }
            }
        }
    }
}
