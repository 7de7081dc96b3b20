/*
 * Plays the Audi clip once through this object's AudioSource at start.
 */
using UnityEngine;

public class AudiOn : MonoBehaviour {
	public AudioClip Audi;
	void Start () {
		GetComponent<AudioSource> ().PlayOneShot (Audi);
	}
	
	void Update () {
	
	}
}
