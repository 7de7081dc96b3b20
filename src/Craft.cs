/*
 * Each frame, reloads craft counters from PlayerPrefs into static fields, writes each stored value
 * minus 7 into text meshes, and toggles the craft and storage panels. It also shows the Smolka or
 * Goldik popup when the kirk object's Clickk component reports x of 100 or 200. Update wraps the
 * static SkladList into 1 or 2.
 */
using UnityEngine;

public class Craft : MonoBehaviour {
	public static int CraftAll;
	public GameObject kirk;
	public GameObject Goldik;
	public GameObject Smolka;
	public GameObject Melkii;
	public GameObject Srednii;
	public int StatusCraft;
	public TextMesh Gold;
	public TextMesh Smola;

	public TextMesh GoldSklad;
	public TextMesh SmolaSklad;

	public TextMesh CepGold;
	public TextMesh CepSmola;
	public TextMesh RingGold;
	public TextMesh RingSmola;

    public GameObject ListSklad1;
    public GameObject ListSklad2;
    public static int SkladList;


    /// <summary>
    /// Counts down from 3 and keeps falling below zero while no popup is triggered.
    /// </summary>
    private float timer;
    public static int GoldOO;
    public static int SmolaOO;
    public static int RingG;
    public static int RingS;
    public static int CepG;
    public static int CepS;

    void Start () {
        timer = 0;
        SkladList = 1;

        StatusCraft = 1;
	}

	void Update () {
        // Any value above 2 becomes 1 and any value below 1 becomes 2, so 3 wraps to 1 and 0 wraps
        // to 2.
        if (SkladList > 2) {
            SkladList = 1;
        }
        if (SkladList < 1) {
            SkladList = 2;
        }

        // GetInt returns 0 for an absent key, so a missing Gold key shows as -7 in the texts
        // below.
        GoldOO = PlayerPrefs.GetInt ("Gold");
		SmolaOO = PlayerPrefs.GetInt ("Smola");

        RingG = PlayerPrefs.GetInt("RingGold");
        RingS = PlayerPrefs.GetInt("RingSmola");
        CepG = PlayerPrefs.GetInt("CepGold");
        CepS = PlayerPrefs.GetInt("CepSmola");
        CraftAll = PlayerPrefs.GetInt("CraftAll");
        
        // While x stays at 100, the timer is reset to 3 every frame, so Smolka stays up until
        // about 3 seconds after x changes. Both popups are then hidden together.
        if (kirk.GetComponent<Clickk>().x == 100) {
            timer = 3;
            Smolka.SetActive (true);
        }
        if (kirk.GetComponent<Clickk>().x == 200) {
            timer = 3;
            Goldik.SetActive (true);
        }
        timer -= Time.deltaTime;
        if (timer < 0) {
            Goldik.SetActive (false);
            Smolka.SetActive (false);
        }

        ///////// Все для Списка на складе, то есь показывать тот или иной список /////////////////		
        if (SkladList == 1) {
            ListSklad1.SetActive (true);
        } else {
            ListSklad1.SetActive(false);
        }
        if (SkladList == 2) {
            ListSklad2.SetActive(true);
        } else {
            ListSklad2.SetActive(false);
        }
		
        // StatusCraft is 1 after Start, so Melkii shows and Srednii stays hidden until something
        // sets it to 2.
        if (StatusCraft == 1) {
            Melkii.SetActive (true);
        } else {
            Melkii.SetActive (false);
        }
        if (StatusCraft == 2) {
            Srednii.SetActive (true);
        } else {
            Srednii.SetActive (false);
        }

		// Storage and craft texts show the stored value minus 7, so a stored 12 is shown as 5.
		GoldSklad.text = ""+(PlayerPrefs.GetInt ("Gold")-7);
		SmolaSklad.text = ""+(PlayerPrefs.GetInt ("Smola")-7);


		
		Gold.text = ""+(PlayerPrefs.GetInt ("Gold")-7);
		Smola.text = ""+(PlayerPrefs.GetInt ("Smola")-7);
		CepGold.text = ""+(PlayerPrefs.GetInt ("CepGold")-7);
		CepSmola.text = ""+(PlayerPrefs.GetInt ("CepSmola")-7);
		RingGold.text = ""+(PlayerPrefs.GetInt ("RingGold")-7);
		RingSmola.text = ""+(PlayerPrefs.GetInt ("RingSmola")-7);
	}
}
