/*
 * Runs a three-page achievements panel. Each frame it wraps the shared page index List into 1..3
 * and activates only the matching page object. For five goals it sets a goal text and shows as
 * many of the three medal objects as the saved level (0..3), and stores the next level in
 * PlayerPrefs once a counter reaches that level's threshold. The counters are GlobalVars.Dolors,
 * GlobalVars.Metrov, ProcessSok.SobrannoAll and the saved "RabAll" and "CraftAll" values. The
 * static levels are reloaded from PlayerPrefs at the end of every frame, so a level written in one
 * frame takes effect in the next.
 */
using UnityEngine;

public class Dostijeniy : MonoBehaviour {

	/// <summary>
	/// Shared page index, public and static. Update wraps any value above 3 to 1 and any value at
	/// or below 0 to 3, so 4 and 5 both become 1, and 0 and -2 both become 3.
	/// </summary>
	public static int List;

	public static bool Rest;

	public float timer;

	public GameObject list1;
	public GameObject list2;
	public GameObject list3;

	public GameObject d1;
	public GameObject d1_2;
	public GameObject d1_3;
	public TextMesh Tr1;
	/// <summary>
	/// Saved level (0..3) for the first goal, kept in "D_lvl1". The level equals the number of
	/// medals shown among d1, d1_2 and d1_3.
	/// </summary>
	public static int lvl1;

	public GameObject d2;
	public GameObject d2_2;
	public GameObject d2_3;
	public TextMesh Tr2;
	public static int lvl2;

	public GameObject d3;
	public GameObject d3_2;
	public GameObject d3_3;
	public TextMesh Tr3;
	public static int lvl3;

	public GameObject d4;
	public GameObject d4_2;
	public GameObject d4_3;
	public TextMesh Tr4;
	public static int lvl4;

	public GameObject d5;
	public GameObject d5_2;
	public GameObject d5_3;
	public TextMesh Tr5;
	public static int lvl5;

	public GameObject d6;
	public GameObject d6_2;
	public GameObject d6_3;
	public TextMesh Tr6;
	public static int lvl6;

	public GameObject d7;
	public GameObject d7_2;
	public GameObject d7_3;
	public TextMesh Tr7;
	public static int lvl7;

	public GameObject d8;
	public GameObject d8_2;
	public GameObject d8_3;
	public TextMesh Tr8;
	public static int lvl8;




	/// <summary>
	/// Always opens on the first page, with the saved levels read before the first goal checks.
	/// </summary>
	void Start () {

		List = 1;
		lvl1 = PlayerPrefs.GetInt("D_lvl1");
		lvl2 = PlayerPrefs.GetInt("D_lvl2");
		lvl3 = PlayerPrefs.GetInt("D_lvl3");
		lvl4 = PlayerPrefs.GetInt("D_lvl4");
		lvl5 = PlayerPrefs.GetInt("D_lvl5");

	}
	
	void Update () {

		// The wrap runs before the page checks, so List is already in 1..3 when exactly one of
		// list1..list3 is activated.
		if (List > 3)
		{
			List = 1;
		}

		if (List <= 0)
		{
			List = 3;
		}

		if (List == 1)
		{
			list1.SetActive(true);
		}
		else
		{
			list1.SetActive(false);
		}

		if (List == 2)
		{
			list2.SetActive(true);
		}
		else
		{
			list2.SetActive(false);
		}

		if (List == 3)
		{
			list3.SetActive(true);
		}
		else
		{
			list3.SetActive(false);
		}

		// Reaching a threshold writes only to PlayerPrefs, not to lvl1, so the next level's block
		// cannot run in the same frame. With Dolors at 60000 from level 0, one frame saves 1, the
		// next shows one medal and saves 2, and the third shows two medals. A big jump therefore
		// climbs one level per frame.
		if (lvl1 == 0)
		{
			Tr1.text = "Накопите 10000 рублей";

			d1.SetActive(false);
			d1_2.SetActive(false);
			d1_3.SetActive(false);

			if (GlobalVars.Dolors >= 10000)
			{
				PlayerPrefs.SetInt("D_lvl1", 1);
			}
		}

		if (lvl1 == 1)
		{

			d1.SetActive(true);
			d1_2.SetActive(false);
			d1_3.SetActive(false);

			Tr1.text = "Накопите 50000 рублей";

			if (GlobalVars.Dolors >= 50000)
			{
				PlayerPrefs.SetInt("D_lvl1", 2);
			}
		}

		if (lvl1 == 2)
		{

			d1.SetActive(true);
			d1_2.SetActive(true);
			d1_3.SetActive(false);

			Tr1.text = "Накопите 100000 рублей";

			if (GlobalVars.Dolors >= 100000)
			{
				PlayerPrefs.SetInt("D_lvl1", 3);
			}
		}	

		// The final level makes no further check. A saved value outside 0..3 matches no block, so
		// the text and medals stay as they were last set.
		if (lvl1 == 3)
		{
			Tr1.text = "Накопил 100000 рублей";

			d1.SetActive(true);
			d1_2.SetActive(true);
			d1_3.SetActive(true);
		}
















		// Same level ladder as the first goal, driven by GlobalVars.Metrov with thresholds 10000,
		// 100000 and 1000000.
		if (lvl2 == 0)
		{
			Tr2.text = "Прокопать 10000 м";

			d2.SetActive(false);
			d2_2.SetActive(false);
			d2_3.SetActive(false);

			if (GlobalVars.Metrov >= 10000)
			{
				PlayerPrefs.SetInt("D_lvl2", 1);
			}
		}

		if (lvl2 == 1)
		{
			
			d2.SetActive(true);
			d2_2.SetActive(false);
			d2_3.SetActive(false);
			
			Tr2.text = "Прокопать 100000 м";
			
			if (GlobalVars.Metrov >= 100000)
			{
				PlayerPrefs.SetInt("D_lvl2", 2);
			}
		}
		
		if (lvl2 == 2)
		{
			
			d2.SetActive(true);
			d2_2.SetActive(true);
			d2_3.SetActive(false);
			
			Tr2.text = "Прокопать 1000000 м";
			
			if (GlobalVars.Metrov >= 1000000)
			{
				PlayerPrefs.SetInt("D_lvl2", 3);
			}
		}	
		
		if (lvl2 == 3)
		{
			Tr2.text = "Прокопано 1000000 м";
			
			d2.SetActive(true);
			d2_2.SetActive(true);
			d2_3.SetActive(true);
		}

























		// Same ladder again, driven by ProcessSok.SobrannoAll with thresholds 10, 50 and 100.
		if (lvl3 == 0)
		{
			Tr3.text = "Собрать 10 коллекций";
			
			d3.SetActive(false);
			d3_2.SetActive(false);
			d3_3.SetActive(false);
			
			if (ProcessSok.SobrannoAll >= 10)
			{
				PlayerPrefs.SetInt("D_lvl3", 1);
			}
		}
		
		if (lvl3 == 1)
		{
			
			d3.SetActive(true);
			d3_2.SetActive(false);
			d3_3.SetActive(false);
			
			Tr3.text = "Собрать 50 коллекций";
			
			if (ProcessSok.SobrannoAll >= 50)
			{
				PlayerPrefs.SetInt("D_lvl3", 2);
			}
		}
		
		if (lvl3 == 2)
		{
			
			d3.SetActive(true);
			d3_2.SetActive(true);
			d3_3.SetActive(false);
			
			Tr3.text = "Собрать 100 коллекций";
			
			if (ProcessSok.SobrannoAll >= 100)
			{
				PlayerPrefs.SetInt("D_lvl3", 3);
			}
		}	
		
		if (lvl3 == 3)
		{
			Tr3.text = "Собрано 100 коллекций";
			
			d3.SetActive(true);
			d3_2.SetActive(true);
			d3_3.SetActive(true);
		}


















		// Unlike the first three goals, this count is read from PlayerPrefs on every check rather
		// than from a static field.
		if (lvl4 == 0)
		{
			Tr4.text = "Нанять 2 рабочих";
			
			d4.SetActive(false);
			d4_2.SetActive(false);
			d4_3.SetActive(false);
			
			// Each level is met once the hire count reaches the number it names: RabAll of 2
			// passes the first level, and the last is met by all ten workers.
			if (PlayerPrefs.GetInt("RabAll") >= 2)
			{
				PlayerPrefs.SetInt("D_lvl4", 1);
			}
		}
		
		if (lvl4 == 1)
		{
			
			d4.SetActive(true);
			d4_2.SetActive(false);
			d4_3.SetActive(false);
			
			Tr4.text = "Нанять 5 рабочих";
			
			if (PlayerPrefs.GetInt("RabAll") >= 5)
			{
				PlayerPrefs.SetInt("D_lvl4", 2);
			}
		}
		
		if (lvl4 == 2)
		{
			
			d4.SetActive(true);
			d4_2.SetActive(true);
			d4_3.SetActive(false);
			
			Tr4.text = "Нанять 10 рабочих";
			
			if (PlayerPrefs.GetInt("RabAll") >= 10)
			{
				PlayerPrefs.SetInt("D_lvl4", 3);
			}
		}	
		
		if (lvl4 == 3)
		{
			Tr4.text = "Было нанято 10 рабочих";
			
			d4.SetActive(true);
			d4_2.SetActive(true);
			d4_3.SetActive(true);
		}

























		if (lvl5 == 0)
		{
			Tr5.text = "Скрафтить 10 драгоценных";
			
			d5.SetActive(false);
			d5_2.SetActive(false);
			d5_3.SetActive(false);
			
			// Measured against the saved "CraftAll" count, each level met at the number it names.
			if (PlayerPrefs.GetInt("CraftAll") >= 10)
			{
				PlayerPrefs.SetInt("D_lvl5", 1);
			}
		}
		
		if (lvl5 == 1)
		{
			
			d5.SetActive(true);
			d5_2.SetActive(false);
			d5_3.SetActive(false);
			
			Tr5.text = "Скрафтить 50 драгоценных";
			
			if (PlayerPrefs.GetInt("CraftAll") >= 50)
			{
				PlayerPrefs.SetInt("D_lvl5", 2);
			}
		}
		
		if (lvl5 == 2)
		{
			
			d5.SetActive(true);
			d5_2.SetActive(true);
			d5_3.SetActive(false);
			
			Tr5.text = "Скрафтить 100 драгоценных";
			
			if (PlayerPrefs.GetInt("CraftAll") >= 100)
			{
				PlayerPrefs.SetInt("D_lvl5", 3);
			}
		}	
		
		if (lvl5 == 3)
		{
			Tr5.text = "Скрафчено 100+ драгоценных";
			
			d5.SetActive(true);
			d5_2.SetActive(true);
			d5_3.SetActive(true);
		}
























		// Reloading here makes PlayerPrefs the only source of the levels. It picks up any writes
		// made above, and any made by other code, before the next frame's checks.
		lvl1 = PlayerPrefs.GetInt("D_lvl1");
		lvl2 = PlayerPrefs.GetInt("D_lvl2");
		lvl3 = PlayerPrefs.GetInt("D_lvl3");
		lvl4 = PlayerPrefs.GetInt("D_lvl4");
		lvl5 = PlayerPrefs.GetInt("D_lvl5");
	}

}
