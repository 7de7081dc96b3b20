/*
 * With Mod 1 this object is a toggle button that keeps the camera's AudioListener, its own sprite
 * and the saved "Sound" preference in step with stat. With Mod 0 it only applies the saved
 * preference once at start.
 */
using UnityEngine;

public class Sound : MonoBehaviour
{
    public int Mod;
    public GameObject SounndGO;
    public bool stat;
    public GameObject cam;
    public Sprite on;
    public Sprite off;

    // Use this for initialization
    void Start()
    {
        if (Mod == 1)
        {
            // A missing key reads as 0, so sound starts off. Any stored value other than 0 or 1
            // leaves stat at its inspector value.
            if (PlayerPrefs.GetInt("Sound") == 1)
            {
                stat = true;
                cam.GetComponent<AudioListener>().enabled = true;
                SounndGO.GetComponent<SpriteRenderer>().sprite = on;
            }

            if (PlayerPrefs.GetInt("Sound") == 0)
            {
                stat = false;
                cam.GetComponent<AudioListener>().enabled = false;
                SounndGO.GetComponent<SpriteRenderer>().sprite = off;
            }
        }
        if (Mod == 0)
        {
            if (PlayerPrefs.GetInt("Sound") == 1)
            {
                cam.GetComponent<AudioListener>().enabled = true;
            }

            if (PlayerPrefs.GetInt("Sound") == 0)
            {
                cam.GetComponent<AudioListener>().enabled = false;
            }
        }
	}
	
	// Update is called once per frame
	void Update () {
        if(Mod==1)
        {
            // The preference is rewritten every frame, so a click, which only flips stat, is saved
            // and applied on the next Update.
            if (stat==true)
            {
                SounndGO.GetComponent<SpriteRenderer>().sprite = on;
                cam.GetComponent<AudioListener>().enabled = true;
                PlayerPrefs.SetInt("Sound", 1);
            }
            if(stat==false)
            {
                SounndGO.GetComponent<SpriteRenderer>().sprite = off;
                PlayerPrefs.SetInt("Sound", 0);
                cam.GetComponent<AudioListener>().enabled = false;
            }
        }
    }
    void OnMouseDown()
    {
        stat = !stat;
    }
}
