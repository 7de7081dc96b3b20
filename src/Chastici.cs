/*
 * Turns three particle emitters on while their countdown timers are positive and off once they
 * drop below zero. The timers are static, so any code can start an effect by assigning a duration
 * in seconds. Update subtracts frame time from each timer every frame, with no floor.
 */
using UnityEngine;

public class Chastici : MonoBehaviour 
{
    public GameObject AlmazParticles;
    public GameObject zemly;
    public GameObject bonus;
    public static float timer1;
    public static float timer2;
    public static float timer3;
    public static float timer4;

	void Start () 
    {
	
	}
	
	void Update () 
    {
        timer1 -= Time.deltaTime;
        timer2 -= Time.deltaTime;
        timer3 -= Time.deltaTime;
        timer4 -= Time.deltaTime;

        if(timer1 < 0)
        {
        zemly.GetComponent<ParticleEmitter>().emit = false;
        }
        if(timer1 > 0)
        {
            zemly.GetComponent<ParticleEmitter>().emit = true;
        }

        if(timer2 < 0)
        {
            AlmazParticles.GetComponent<ParticleEmitter>().emit = false;
        }
        if(timer2 > 0)
        {
           AlmazParticles.GetComponent<ParticleEmitter>().emit = true;
        }

        // At exactly zero, timer3 still emits. Timer1 and timer2 at exactly zero leave their
        // emitters as they were.
        if(timer3 < 0)
        {
            bonus.GetComponent<ParticleEmitter>().emit = false;
        }
        else
        {
            bonus.GetComponent<ParticleEmitter>().emit = true;
        }
	}
}
