/*
 * Applies rewards or opens web pages when this object is clicked, choosing the actions from the
 * flags set on the component.
 */
using UnityEngine;

public class Chits : MonoBehaviour 
{
    public bool Almaz;
    public bool Dolor;
    public bool RabReward;
    public bool SmolaAndGoldReward;
    public bool VkGroupLink;
    public bool VKOpros;

	void Start () 
    {
	
	}
	
	void Update () 
    {
	

	}

    /// <summary>
    /// Each enabled flag runs on its own, so one click can trigger several actions. Unity calls
    /// this only for objects with a collider.
    /// </summary>
    void OnMouseDown()
    {
        if(VkGroupLink)
        {
            Application.OpenURL("http://community.example/gamegroup");
        }
        if(VKOpros)
        {
             Application.OpenURL("https://community.example/topic/survey");
        }
        if(Almaz)
        {
            
             GlobalVars.Almaz += 1000;
        }
        if(Dolor)
        {
            GlobalVars.Dolors += 1000;
        }
        if(SmolaAndGoldReward)
        {
            // Stores Craft's current values plus 15 under these PlayerPrefs keys.
            PlayerPrefs.SetInt("Smola", Craft.SmolaOO + 15);
            PlayerPrefs.SetInt("Gold", Craft.GoldOO + 15);
        }
    }
}
