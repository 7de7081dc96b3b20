/*
 * Runs the same timed-target loop as KB1, but with five pieces, a 20-second wait and a payout of
 * lvl added to Shahta.Almaz.
 */
using UnityEngine;

public class KB2 : MonoBehaviour {
	public AudioClip Audi;
	public GameObject Audis;
	public GameObject a1;
	public GameObject a2;
	public GameObject a3;
	public GameObject a4;
	public GameObject a5;
	public bool can;
	public static bool Off;
	public static float timer1;
	public static int Boom;
	public int n;
	public static int lvl;
	public TextMesh lvls;
	public static bool save;
	public GameObject z1;
	void Start () {

		}
	
	void Update () {
		// A negative lvl becomes 1; zero is kept and gives a zero payout.
		if(lvl<0){
			lvl = 1;
				}
		if(lvl>=10){
			z1.SetActive(false);
				}
		
		if(lvl<10){
			z1.SetActive(true);
		}
		lvls.text = string.Empty + lvl;
				if(save){
			PlayerPrefs.SetInt("lvlK2",lvl);
			PlayerPrefs.Save();
			save = false;
				}
		// lvl is reloaded from lvlK2 every frame after the optional save, so a change made without
		// raising save is lost; the clamp, z1 and the label use the value from before the reload.
		lvl = PlayerPrefs.GetInt("lvlK2");
		if (can && Off == false) {		
						timer1 -= Time.deltaTime;
			
						if (timer1 <= 0) {
								timer1 = 0;
								a1.SetActive (true);
								a2.SetActive (true);
								a3.SetActive (true);
								a4.SetActive (true);
								a5.SetActive (true);
				Boom = 0;
						}
			
			if (Boom == 5) {
				Audis.GetComponent<AudioSource>().PlayOneShot(Audi);
				Chastici.timer3 = 1;
				Shahta.Almaz += lvl;
				Shahta.Timer4 = 0;
				Boom = 0;
				timer1 = 20;
			}
				}
		
		}
}
