/*
 * Runs a timed bonus chest. Update counts a minutes:seconds timer down and, when it runs out,
 * picks a random prize number and turns the particles on. A click then shows the matching prize
 * object, adds its reward to GlobalVars or PlayerPrefs and restarts the countdown. Other code can
 * set the static Close flag to hide the shown prize.
 */
using UnityEngine;

public class KaisBonus : MonoBehaviour {
    public GameObject[] Prizi;
    public static float TimerSek, TimerMin;
    /// <summary>
    /// Minutes to wait after each claim; every click raises it, up to 5.
    /// </summary>
    public float BonusCount;
    public TextMesh Timer;
    public GameObject Chastica;
    private bool Can;
    public static bool Close;
    public int Priz;
    public GameObject Sound;
	void Start () {
        Can = false;
        TimerMin = 1;
        TimerSek = 0;
        BonusCount = 1;
	}
	void Update () {
        // Priz keeps its value after a claim, so this hides the object that was shown last.
        if(Close){
            Prizi[Priz - 1].SetActive(false);
            Close = false;
        }
        if(!Can){
            if(TimerSek > 9f)
            Timer.text = TimerMin + ":" + Mathf.Round(TimerSek);
            // Between 9 and 9.5 both checks pass and this padded form wins, so 9.3 shows as ":09".
            if(TimerSek <= 9.5f)
            Timer.text = TimerMin + ":0" + Mathf.Round(TimerSek);
            Chastica.GetComponent<EllipsoidParticleEmitter>().emit = false;
            TimerSek -= Time.deltaTime;
            // Seconds wrap from 0.5 to 59.5. From the starting 1:00, the first frame turns the
            // timer into 0:59.5, so the first prize comes after about a minute.
            if(TimerSek <= 0.5f && TimerMin > 0){
                TimerMin--;
                TimerSek = 59.5f;
            }
               if(TimerSek <= 0.5f && TimerMin <= 0){
                Can = true;
                // The integer Range excludes its maximum, so Priz is 1 to 41 and Prizi needs at
                // least 41 entries.
                Priz = Random.Range(1,42);
                TimerMin = BonusCount;
                TimerSek = 0;
            }
        }
        if(Can){
            Timer.text="Забери";
            Chastica.GetComponent<EllipsoidParticleEmitter>().emit = true;
        }
	}

    private void OnMouseDown() {
        // This counts every click, ready or not, so clicking during the countdown also lengthens
        // the next wait.
        if(BonusCount < 5){
            BonusCount++;
     }
        if(Can){
            Prizi[Priz-1].SetActive(true);
            // Each value from 1 to 41 matches exactly one reward below.
            if(Priz == 1 || Priz == 7 || Priz == 15){
                GlobalVars.Ugl += 100;
            }
            if(Priz == 3 || Priz == 27){
                GlobalVars.Ugl += 300;
            }
            if(Priz == 10){
                GlobalVars.Ugl += 500;
            }
            if(Priz == 2 || Priz == 4 || Priz == 5){
                GlobalVars.Almaz += 50;
            }
            if(Priz == 6 || Priz == 8){
                GlobalVars.Almaz += 80;
            }
            if(Priz == 9){
                GlobalVars.Almaz += 100;
            }
            if(Priz == 11 || Priz == 12 || Priz == 13 || Priz == 14){
                GlobalVars.Dolors += 200;
            }
            if(Priz == 16 || Priz == 17 || Priz == 18){
                GlobalVars.Dolors += 500;
            }
            if(Priz == 19){
                GlobalVars.Dolors += 1000;
            }
            if(Priz == 20 || Priz == 21){
                 // Craft items are saved as the current Craft static value plus the bonus; only
                 // PlayerPrefs is written here.
                 PlayerPrefs.SetInt("Gold",Craft.GoldOO + 2);
            }
            if(Priz == 22){
                 PlayerPrefs.SetInt("Gold",Craft.GoldOO + 5);
            }
            if(Priz == 23 || Priz == 24){
                 PlayerPrefs.SetInt("Smola",Craft.SmolaOO + 2);
            }
            if(Priz == 25){
                 PlayerPrefs.SetInt("Smola",Craft.SmolaOO + 5);
            }
            if(Priz == 26 || Priz == 28){
                 PlayerPrefs.SetInt("GoldRab",GlobalVars.GoldRab + 1);
            }
            if(Priz == 29){
                 PlayerPrefs.SetInt("GoldRab",GlobalVars.GoldRab + 2);
            }
             if(Priz == 30 || Priz == 31){
                 PlayerPrefs.SetInt("CepGold",Craft.CepG + 1);
            }
            if(Priz == 32){
                 PlayerPrefs.SetInt("CepGold",Craft.CepG + 2);
            }
            if(Priz == 33 || Priz == 34 ){
                 PlayerPrefs.SetInt("CepSmola",Craft.CepS + 1);
            }
            if(Priz == 35){
                 PlayerPrefs.SetInt("CepSmola",Craft.CepS + 2);
            }
            if(Priz == 39 || Priz == 40){
                 PlayerPrefs.SetInt("RingGold",Craft.RingG + 1);
            }
            if(Priz == 41){
                 PlayerPrefs.SetInt("RingGold",Craft.RingG + 2);
            }
             if(Priz == 36 || Priz == 37){
                 PlayerPrefs.SetInt("RingSmola",Craft.RingS + 1);
            }
            if(Priz == 38){
                 PlayerPrefs.SetInt("RingSmola",Craft.RingS + 2);
            }
            Can = false;
            // BonusCount was already raised on this click, so after the first claim the next wait
            // is about two minutes.
            TimerMin = BonusCount;
            TimerSek = 0;
        }
    }
}
