/*
 * Runs a timed bonus target: while can is set and Off is clear, Update counts the shared timer1
 * down, and at 0 it shows a1 to a3 again and clears Boom. When clicks raise Boom to 3, it plays
 * Audi, pays out 5 * LvlKirka * Shahta.x2 and restarts a 5-second wait.
 */
using UnityEngine;

public class KB1 : MonoBehaviour {
	public AudioClip Audi;
	public GameObject Audis;
	public GameObject a1;
	public GameObject a2;
	public GameObject a3;
	public TextMesh ugol;
	public TextMesh almaz;
	public bool can;
	public static bool Off;
	public static float timer1;
	public static int Boom;
	public int n;

	void Start () {
		}

	void Update () {
		if (can && Off == false) {		
						timer1 -= Time.deltaTime;
			
						if (timer1 <= 0) {
								timer1 = 0;
								a1.SetActive (true);
								a2.SetActive (true);
								a3.SetActive (true);
				Boom = 0;
						}
			
						// For example, LvlKirka 3 with x2 at 1 gives 15 to Metrov and Ugli and
						// takes 15 from MetrAlmaz.
						if (Boom == 3) {
								Audis.GetComponent<AudioSource>().PlayOneShot (Audi);
								Chastici.timer3 = 1;
								GlobalVars.Metrov += 5 * GlobalVars.LvlKirka * Shahta.x2;
								GlobalVars.Ugli += 5 * GlobalVars.LvlKirka * Shahta.x2;
								Shahta.MetrAlmaz -= 5 * GlobalVars.LvlKirka * Shahta.x2;
								Shahta.Timer4 = 0;
								Boom = 0;
				timer1 = 5;
						}
				}
		// The labels show the payout every frame, even while the target is inactive.
		ugol.text = string.Empty + (5 * GlobalVars.LvlKirka * Shahta.x2);
		almaz.text = string.Empty + (5 * GlobalVars.LvlKirka * Shahta.x2);
		}
}
