/*
 * Manages one quest slot, identified by List, whose state lives in PlayerPrefs keys ending in that
 * number. An inactive slot hides its marks, shows sprite a0 with the collider off, waits a random
 * time, then activates itself with a random Zapis. An active slot shows the Reklama object
 * matching Zapis, sets the cost and reward for some Zapis values, and toggles s1 and s3 by Status.
 * kvClik buttons write the same keys to accept, refuse or complete the quest, and Update picks
 * those writes up on the next frame. Each instance also shows the shared FullScreen counter and
 * triggers a full-screen ad when it reaches 3.
 */
using UnityEngine;

public class Massig : MonoBehaviour
{
    public TextMesh tt;
    /// <summary>
    /// Shared by every Massig instance. The first instance to see a value of 3 or more shows the ad
    /// and resets it to 0.
    /// </summary>
    public static int FullScreen = 0;
    public bool Brevno;
    public static int pp = 0;
    public Sprite a0;
    public Sprite a1;
    public Sprite a2;
    public Sprite a3;
    /// <summary>
    /// Needs at least 17 entries, because an active slot indexes Reklama[0] through Reklama[16].
    /// </summary>
    public GameObject[] Reklama;
    /// <summary>
    /// Suffix for this slot's keys. Two objects with the same List share one quest state.
    /// </summary>
    public int List = 0;
    public int Kvest = 0;
    public float Timer = 0;
    public float RTimer = 0;
    public int Nagrada = 0;
    public int Zapis = 0;
    public int Activis = 0;
    public int Status = 1;
    public int Make = 0;
    public int Trebovaniy = 0;
    public GameObject s1;
    public GameObject s2;
    public GameObject s3;
    public GameObject s0;
    public GameObject s4;
    // Use this for initialization
    public float timreload = 0;
    /// <summary>
    /// Makes the random wait get drawn once per inactive period rather than on every frame.
    /// </summary>
    bool TimRes;
    void Start()
    {
        TimRes = false;
        // Restores the slot's stored state when the scene starts. An active slot keeps the sprite
        // and collider it was placed with.
        Activis = PlayerPrefs.GetInt("Active_" + List);
        
        if (Activis == 1)
        {
            Zapis = PlayerPrefs.GetInt("Zapis_" + List);
            Status = PlayerPrefs.GetInt("Status_" + List);
        }
        if (Activis == 0)
        {
            s2.SetActive(false);

            GetComponent<SpriteRenderer>().sprite = a0;
            GetComponent<CircleCollider2D>().enabled = false;
            timreload =  Random.Range(3, 15);
        }
    }
    void Update()
    {
        tt.text = "" + FullScreen;
        if (FullScreen >= 3)
        {
            AdSDK.ShowFullscreen();
            FullScreen = 0;
        }

        // Re-read every frame, so writes made by kvClik take effect here on the next frame.
        Activis = PlayerPrefs.GetInt("Active_" + List);
        Make = PlayerPrefs.GetInt("Ok_list_" + List + "_kv_" + Kvest);

        if (Activis == 1)
        {
            // The reward is read before the writes below, so a newly set reward appears one frame
            // later.
            Nagrada = PlayerPrefs.GetInt("Nagrada_" + List);
            Timer -= Time.deltaTime;
            Zapis = PlayerPrefs.GetInt("Zapis_" + List);
            Status = PlayerPrefs.GetInt("Status_" + List);
            // Only Zapis 0, 1 and 3 set a cost and reward: 100 and 150, 200 and 320, and 300 and
            // 500. Other values leave the existing keys untouched.
            if (Zapis == 0)
            {
                Reklama[0].SetActive(true);
                PlayerPrefs.SetFloat("Trebuetsy_" + List, 100);
                PlayerPrefs.SetInt("Nagrada_" + List, 150);
            }
            if (Zapis != 0)
            {
                Reklama[0].SetActive(false);
            }
            if (Zapis == 1)
            {
                Reklama[1].SetActive(true);
                PlayerPrefs.SetFloat("Trebuetsy_" + List, 200);
                PlayerPrefs.SetInt("Nagrada_" + List, 320);
            }
            if (Zapis != 1)
            {
                Reklama[1].SetActive(false);
            }
            if (Zapis == 2)
            {
                Reklama[2].SetActive(true);
            }
            if (Zapis != 2)
            {
                Reklama[2].SetActive(false);
            }
            if (Zapis == 3)
            {
                Reklama[3].SetActive(true);
                PlayerPrefs.SetFloat("Trebuetsy_" + List, 300);
                PlayerPrefs.SetInt("Nagrada_" + List, 500);
            }
            if (Zapis != 3)
            {
                Reklama[3].SetActive(false);
            }
            if (Zapis == 4)
            {
                Reklama[4].SetActive(true);
            }
            if (Zapis != 4)
            {
                Reklama[4].SetActive(false);
            }
            if (Zapis == 5)
            {
                Reklama[5].SetActive(true);
            }
            if (Zapis != 5)
            {
                Reklama[5].SetActive(false);
            }
            if (Zapis == 6)
            {
                Reklama[6].SetActive(true);
            }
            if (Zapis != 6)
            {
                Reklama[6].SetActive(false);
            }
            if (Zapis == 7)
            {
                Reklama[7].SetActive(true);
            }
            if (Zapis != 7)
            {
                Reklama[7].SetActive(false);
            }
            if (Zapis == 8)
            {
                Reklama[8].SetActive(true);
            }
            if (Zapis != 8)
            {
                Reklama[8].SetActive(false);
            }
            if (Zapis == 9)
            {
                Reklama[9].SetActive(true);
            }
            if (Zapis != 9)
            {
                Reklama[9].SetActive(false);
            }
            if (Zapis == 10)
            {
                Reklama[10].SetActive(true);
            }
            if (Zapis != 10)
            {
                Reklama[10].SetActive(false);
            }
            if (Zapis == 11)
            {
                Reklama[11].SetActive(true);
            }
            if (Zapis != 11)
            {
                Reklama[11].SetActive(false);
            }
            if (Zapis == 12)
            {
                Reklama[12].SetActive(true);
            }
            if (Zapis != 12)
            {
                Reklama[12].SetActive(false);
            }
            if (Zapis == 13)
            {
                Reklama[13].SetActive(true);
            }
            if (Zapis != 13)
            {
                Reklama[13].SetActive(false);
            }
            if (Zapis == 14)
            {
                Reklama[14].SetActive(true);
            }
            if (Zapis != 14)
            {
                Reklama[14].SetActive(false);
            }
            if (Zapis == 15)
            {
                Reklama[15].SetActive(true);
            }
            if (Zapis != 15)
            {
                Reklama[15].SetActive(false);
            }
            if (Zapis == 16)
            {
                Reklama[16].SetActive(true);
            }
            if (Zapis != 16)
            {
                Reklama[16].SetActive(false);
            }
            
            // Timer ends each frame equal to this slot's stored cost.
            Timer = PlayerPrefs.GetFloat("Trebuetsy_" + List);
            // Status 0, a freshly posted quest, shows s1; Status 3 shows s3; Status 1 (set when
            // kvClik accepts the quest) and Status 2 hide both.
            if (Status == 0)
            {
                s1.SetActive(true);
                s3.SetActive(false);
            }
            if (Status == 1)
            {
                s1.SetActive(false);
                s3.SetActive(false);
            }
            if (Status == 2)
            {
                s1.SetActive(false);
                s3.SetActive(false);
            }
            if (Status == 3)
            {
                s3.SetActive(true);
                s1.SetActive(false);
            }

        }
        if (Activis == 0)
        {
            s3.SetActive(false);
            s1.SetActive(false);
            GetComponent<SpriteRenderer>().sprite = a0;
            GetComponent<CircleCollider2D>().enabled = false;
            s2.SetActive(false);
             if (TimRes == false)
             {
                 // The int overload excludes its maximum, so the wait is 10 to 199 seconds.
                 timreload = Random.Range(10, 200);
                 TimRes = true;
             }
            RTimer = timreload;
            // Drawn on every waiting frame from 0 to 16, matching the Reklama indexes. Only the
            // value drawn on the frame the wait ends is stored.
            Zapis = Random.Range(0, 17);
            timreload -= Time.deltaTime;
            // Activation posts the quest with Status 0, swaps to sprite a2 and enables the
            // collider so the slot can be clicked. TimRes is cleared so the next inactive period
            // draws a new wait.
            if (timreload <= 0)
            {
                PlayerPrefs.SetInt("Active_" + List, 1);
                PlayerPrefs.SetInt("Status_" + List, 0);
                PlayerPrefs.SetInt("Zapis_" + List, Zapis);
                GetComponent<SpriteRenderer>().sprite = a2;
                GetComponent<CircleCollider2D>().enabled = true;
                TimRes = false;
            }
        }
    }
}
