/*
 * Shows one of three pairs of objects (a1 with f1, a2 with f2, or a3 with f3) and hides the other
 * two. The pair is chosen by the static gg, which Start sets to 1 and Update reads on every frame.
 */
using UnityEngine;

public class uglis : MonoBehaviour {
	
	/// <summary>
	/// Any value other than 1, 2 or 3 leaves all six objects as they were.
	/// </summary>
	public static int gg;  
	
	public GameObject a1;
	public GameObject a2;
	public GameObject a3;

	public GameObject f1;
	public GameObject f2;
	public GameObject f3;
	
	
	void Start () { 
		
		gg = 1;
		
	}
	
	
	// Update is called once per frame
	void Update () {
		
		if(gg == 1){
			
			a1.SetActive(true);
			f1.SetActive(true);
			a2.SetActive(false);
			f2.SetActive(false);
			a3.SetActive(false);
			f3.SetActive(false);
			
		}
		
		if(gg == 2){
			
			a1.SetActive(false);
			f1.SetActive(false);
			a2.SetActive(true);
			f2.SetActive(true);
			a3.SetActive(false);
			f3.SetActive(false);
			
		}
		
		if(gg == 3){
			
			a1.SetActive(false);
			f1.SetActive(false);
			a2.SetActive(false);
			f2.SetActive(false);
			a3.SetActive(true);
			f3.SetActive(true);
			
		}		 
		
	}
}
