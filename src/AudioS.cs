/*
 * Plays the Audi clip on click through this object's AudioSource, through aa's, or both, under
 * flags that are checked independently: plain playback, a menu mode with a cooldown, and a bank
 * mode gated by GlobalVars balances. Update only advances timer1, which the menu mode reads and
 * resets.
 */
using UnityEngine;

public class AudioS : MonoBehaviour {
	public bool Active;
	public bool Active2;
	public AudioClip Audi;
	public GameObject aa;

	public bool Menu;
	
	public bool bank;
	public int  bankt;

    public bool Banks;
    public int x;
    public int y;
    public float timer1;
	void Start () {
	}
	void Update () {
        // timer1 stops growing once it reaches 4, which keeps it bounded while still past the menu
        // threshold of 3.
        if(timer1 < 4) {
            timer1 += Time.deltaTime;
        }
	}
	void OnMouseDown () {
		// Active and Active2 are checked separately, so with both set one click plays the clip
		// twice, once per source.
		if (Active) {
			GetComponent<AudioSource> ().PlayOneShot (Audi);
        }
		if (Active2) {
			aa.GetComponent<AudioSource>().PlayOneShot (Audi);
		}

		if (Menu) {
            // Menu clicks play at most once per 3 seconds: a click resets timer1 to 0, and the
            // next click must wait until it exceeds 3 again.
            if(timer1 > 3) {
                timer1 = 0;
                GetComponent<AudioSource>().PlayOneShot(Audi);
            }
		}

		if (bank) {
			// Each tier subtracts 7 from the balance before comparing. With Almaz at 17 the value
			// is 10, so tiers 1 and 2 both qualify, but only the tier equal to bankt plays.
			if (bankt == 1 && GlobalVars.Almaz-7 >= 1) {
				GetComponent<AudioSource>().PlayOneShot (Audi);
				aa.GetComponent<AudioSource>().PlayOneShot (Audi);
			} if (bankt == 2 && GlobalVars.Almaz-7 >= 10) {
				GetComponent<AudioSource>().PlayOneShot (Audi);
				aa.GetComponent<AudioSource>().PlayOneShot (Audi);
			} if (bankt == 3 && GlobalVars.Almaz-7 >= 100) {
				GetComponent<AudioSource>().PlayOneShot (Audi);
				aa.GetComponent<AudioSource>().PlayOneShot (Audi);
			} if (bankt == 4 && GlobalVars.Dolors-7 >= 100) {
				GetComponent<AudioSource>().PlayOneShot (Audi);
				aa.GetComponent<AudioSource>().PlayOneShot (Audi);
			} if (bankt == 5 && GlobalVars.Dolors-7 >= 500) {
				GetComponent<AudioSource>().PlayOneShot (Audi);
				aa.GetComponent<AudioSource>().PlayOneShot (Audi);
			} if (bankt == 6 && GlobalVars.Dolors-7 >= 1250) {
				GetComponent<AudioSource>().PlayOneShot (Audi);
				aa.GetComponent<AudioSource>().PlayOneShot (Audi);
			} if (bankt == 7 && GlobalVars.Dolors-7 >= 10 && GlobalVars.Its < 300) {
				GetComponent<AudioSource>().PlayOneShot (Audi);
				aa.GetComponent<AudioSource>().PlayOneShot (Audi);
			} if (bankt == 81 && GlobalVars.Ugl-7 >= 40) {
				GetComponent<AudioSource>().PlayOneShot (Audi);
			} if (bankt == 82 && GlobalVars.Ugl-7 >= 120) {
				GetComponent<AudioSource>().PlayOneShot (Audi);
			} if (bankt == 83 && GlobalVars.Ugl-7 >= 200) {
				GetComponent<AudioSource>().PlayOneShot (Audi);
			} if (bankt == 9 && GlobalVars.Almaz-7 >= 200 && GlobalVars.TimerX2-7 <= 540) {
				GetComponent<AudioSource>().PlayOneShot (Audi);
			}
		}
	}
}
