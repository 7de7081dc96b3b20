/*
 * Mirrors the saved "MashtabLeft" and "MashtabRight" choices in one of two modes chosen by jj.
 * With jj false it copies the choices into left and right and activates only the matching lt and
 * rt objects. With jj true it moves this object along x to the l or r position for the saved
 * choice, keeping y and z.
 */
using UnityEngine;

public class Mashtab : MonoBehaviour {

	public GameObject Zatemnenie;

	public int left;
	public GameObject lt1;
	public GameObject lt2;
	public GameObject lt3;
	public GameObject lt4;

	public int right;
	public GameObject rt1;
	public GameObject rt2;
	public GameObject rt3;
	public GameObject rt4;

	public float l1;
	public float l2;
	public float l3;
	public float l4;

	public float r1;
	public float r2;
	public float r3;
	public float r4;

	public bool jj;
	public float y;
	public float z;

	public bool lef;
	public bool rig;


	void Start () {
	
	}	

	void Update () {

		// A saved value outside 1..4 hides all four objects for that side; this includes 0, which
		// GetInt returns when no value has been saved.
		if (jj == false)
		{
			left = PlayerPrefs.GetInt("MashtabLeft");
			right = PlayerPrefs.GetInt("MashtabRight");

			if (PlayerPrefs.GetInt("MashtabLeft") == 1)
			{
				lt1.SetActive(true);
			}
			else
			{
				lt1.SetActive(false);
			}
			
			if (PlayerPrefs.GetInt("MashtabLeft") == 2)
			{
				lt2.SetActive(true);
			}
			else
			{
				lt2.SetActive(false);
			}
			
			if (PlayerPrefs.GetInt("MashtabLeft") == 3)
			{
				lt3.SetActive(true);
			}
			else
			{
				lt3.SetActive(false);
			}
			
			if (PlayerPrefs.GetInt("MashtabLeft") == 4)
			{
				lt4.SetActive(true);
			}
			else
			{
				lt4.SetActive(false);
			}
			


			if (PlayerPrefs.GetInt("MashtabRight") == 1)
			{
				rt1.SetActive(true);
			}
			else
			{
				rt1.SetActive(false);
			}
			
			if (PlayerPrefs.GetInt("MashtabRight") == 2)
			{
				rt2.SetActive(true);
			}
			else
			{
				rt2.SetActive(false);
			}
			
			if (PlayerPrefs.GetInt("MashtabRight") == 3)
			{
				rt3.SetActive(true);
			}
			else
			{
				rt3.SetActive(false);
			}
			
			if (PlayerPrefs.GetInt("MashtabRight") == 4)
			{
				rt4.SetActive(true);
			}
			else
			{
				rt4.SetActive(false);
			}
		}


		// The position is rewritten every frame, so changing the saved choice moves the object on
		// the next frame.
		if (jj == true)
		{

			// y and z are read back from the current position each frame, so only x is ever
			// changed.
			z = transform.position.z;	
			y = transform.position.y;

			if (lef == true)
			{

				if (PlayerPrefs.GetInt("MashtabLeft") == 1)
				{
					transform.position = new Vector3(l1, y , z);
				}


				if (PlayerPrefs.GetInt("MashtabLeft") == 2)
				{
					transform.position = new Vector3(l2, y , z);
				}


				if (PlayerPrefs.GetInt("MashtabLeft") == 3)
				{
					transform.position = new Vector3(l3, y , z);
				}


				if (PlayerPrefs.GetInt("MashtabLeft") == 4)
				{
					transform.position = new Vector3(l4, y , z);
				}
			}

			// When both lef and rig are set, the right-side move runs last and decides x. A saved
			// value outside 1..4 leaves the position where it was.
			if (rig == true)
			{
				if (PlayerPrefs.GetInt("MashtabRight") == 1)
				{
					transform.position = new Vector3(r1, y , z);
				}
				
				
				if (PlayerPrefs.GetInt("MashtabRight") == 2)
				{
					transform.position = new Vector3(r2, y , z);
				}
				
				
				if (PlayerPrefs.GetInt("MashtabRight") == 3)
				{
					transform.position = new Vector3(r3, y , z);
				}
				
				
				if (PlayerPrefs.GetInt("MashtabRight") == 4)
				{
					transform.position = new Vector3(r4, y , z);
				}
			}
		}


	}
		
}
