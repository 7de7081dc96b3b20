/*
 * Handles a panel toggle and a shared hint-click counter. Clicks flip can, and Update shows fon
 * while can is false and publishes can2 as 1 or 2. The static rr gathers clicks from Help,
 * oknocloz and this class: one click turns Help.can3 on, and a second turns it off and resets rr.
 * With HelpClose set, a press flips ControlHelp.d once and Update does nothing.
 */
using UnityEngine;

public class close : MonoBehaviour 
{
	public GameObject fon;

	public bool can;

	public static int can2;

	public static float timer;

	public GameObject a1;
	public GameObject a2;

	public static int rr;

	public bool HelpClose;

	public bool a;

	void Start () {

		a = false;

		timer = 0;
		rr = 0;
}
	
	void Update () {
		
		if (HelpClose == false)
		{
			
			if (rr == 1)
			{
				Help.can3 = true;
			}
			
			// Any count above one closes hint mode, so after a second click the next click starts
			// the count again from 1.
			if (rr > 1)
			{
				Help.can3 = false;
				rr = 0;
				Debug.Log ("rr = 0;can3 = false;");
			}
			
			
			timer += Time.deltaTime;
			
			
			
			if (can == true) 
			{
				
				fon.SetActive (false);
				
				can2 = 1;
			}
			
			
			if (can != true) 
			{
				
				fon.SetActive (true);
				
				// can2 is static, so when several instances run, the value seen is set by
				// whichever one updated last.
				can2 = 2;
			}
		}
	}

	void OnMouseDown () {

		if (HelpClose == true)
		{

			// Setting a on the first branch stops the second branch from flipping ControlHelp.d
			// straight back within the same press.
			if (ControlHelp.d == true && a == false)
			{
				ControlHelp.d = false;
				Debug.Log ("Выключил");
				a = true;
			}
			
			if (ControlHelp.d == false && a == false)
			{
				ControlHelp.d = true;
				Debug.Log ("Включил");
				a = true;
			}

		}

	// Clicking while hidden clears can. Clicking while shown counts a hint click and sets can;
	// the HelpClose button counts none.
	if (can2 == 1)
	{
		can = false;

	}

	if (can2 == 2 && HelpClose == false)
	{

		rr = rr + 1;
		can = true;

			}
	}

	void OnMouseUp () {
		
		// Releasing the mouse re-arms the toggle for the next press.
		a = false;
		
	}


}
