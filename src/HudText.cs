/*
 * Refreshes every HUD text each frame from the shared counters in GlobalVars and Shahta and the
 * saved "UPKirk" preference. Most counters are shown with 7 subtracted, and nothing is cached, so
 * a change made elsewhere shows on the next frame.
 */
using UnityEngine;

public class HudText : MonoBehaviour {
    public TextMesh Shahtas, Dolods, Almaz, DiamondFindText, InfoText, SecondInfoText,LevelPowerText,ReserveText,ReserveSecondText,KirkaUpgradeCostText,TimerX2Text,ExtractionText,Ugol,Ugol2,Prokopano,DoAlmazi,AlmKirk,DiamondWorkerText;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        Ugol.text = "" + (GlobalVars.Ugl - 7);
        Ugol2.text = "" + (GlobalVars.Ugl - 7);
        TimerX2Text.text = "" + Mathf.Round(GlobalVars.TimerX2 - 7);
        Shahtas.text = "" + Shahta.Dohod;
        // The two branches exclude each other: while Shahta.RandM is set, the find counter shows a
        // searching message and the distance line is blank.
        if(!Shahta.RandM){
            DiamondFindText.text = "" + (Shahta.Almaz - 7);
            DoAlmazi.text = "" + Mathf.Round(Shahta.MetrAlmaz - 7)+" м";
        }
        if(Shahta.RandM){
            DiamondFindText.text = "Поиск...";
             DoAlmazi.text = "";
        }
        Dolods.text = "" + (GlobalVars.Dolors - 7);
        Almaz.text = "" + (GlobalVars.Almaz - 7);
        LevelPowerText.text =""+(GlobalVars.LvlKirka - 7) * Shahta.x2;
        // UPKirk / 10 is integer division: with level stored as 10, UPKirk 25 and Almaz stored as
        // 57, this shows 3 * 60 - 50 = 130.
        KirkaUpgradeCostText.text = ""+((GlobalVars.LvlKirka - 7) * (30 * (PlayerPrefs.GetInt("UPKirk") / 10))-(GlobalVars.Almaz - 7));
        Prokopano.text = "" + (GlobalVars.Metrov - 7)+" м";
        AlmKirk.text =""+(GlobalVars.LvlKirka - 7)* (30 * (PlayerPrefs.GetInt("UPKirk") / 10));

	}
}
