/*
 * On click, plays the Kirk clip, by name, through Kirki's Animation component.
 */
using UnityEngine;

public class AnimKirk : MonoBehaviour {
    public GameObject Kirki;
    public AnimationClip Kirk;
	void Start () {
	
	}
	void Update () {
	
	}
    void OnMouseDown() {
        Kirki.GetComponent<Animation>().Play(Kirk.name);
    }
}
