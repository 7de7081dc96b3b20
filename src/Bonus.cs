/*
 * Tracks a streak of consecutive days on which this component starts, then marks the day flags for
 * the current streak length. Start updates the shared streak state once, and Update then sets the
 * flag pair matching that streak every frame. All of this state is static, so every instance
 * shares it.
 */
using UnityEngine;
using System;

public class Bonus : MonoBehaviour
{

public static int Day;
public static int BonDay;
public static int BonDayX;
public static int BonDay1;
public static int BonDay2;
public static int BonDay3;
public static int BonDay4;
public static int BonDay5;
public static int BonDay6;
public static int BonDay7;
public static bool BonDayN1;
public static bool BonDayN2;
public static bool BonDayN3;
public static bool BonDayN4;
public static bool BonDayN5;
public static bool BonDayN6;
public static bool BonDayN7;

public int Good;
public int Bad;

public GameObject Day1Icon;
public GameObject Day1AltIcon;

public GameObject Day2Icon;
public GameObject Day2AltIcon;

public GameObject Day3Icon;
public GameObject Day3AltIcon;

public GameObject Day4Icon;
public GameObject Day4AltIcon;

public GameObject Day5Icon;
public GameObject Day5AltIcon;

public GameObject Day6Icon;
public GameObject Day6AltIcon;

public GameObject Day7Icon;
public GameObject Day7AltIcon;

    // Use this for initialization
    void Start ()
    {
        // Only the day of the month is compared. After the 31st, the next day 1 gives 1 - 1 = 0,
        // which differs from 31 and resets the streak.
        Day = DateTime.Now.Day;
        // Example: with BonDay 14 and today 15, BonDayX rises from 2 to 3. A second Start on day
        // 15 finds BonDay already 15 and resets BonDayX to 0.
        if(Day - 1 == BonDay)
        {
            BonDay = Day;
            BonDayX++;
        }
        else
        {
            BonDay = Day;
            BonDayX = 0;
        }
        // Every flag is cleared here, so only flags set by Update after this Start remain.
        BonDayN1 = false;
        BonDayN2 = false;
        BonDayN3 = false;
        BonDayN4 = false;
        BonDayN5 = false;
        BonDayN6 = false;
        BonDayN7 = false;
        BonDay1 = 0 ;
        BonDay2 = 0;
        BonDay3 = 0;
        BonDay4 = 0;
        BonDay5 = 0;
        BonDay6 = 0;
        BonDay7 = 0;
 
        
    }
	
	// Update is called once per frame
	void Update ()
    {
        // Only BonDayX values 1 to 7 set a flag; 0 or anything above 7 sets none. A flag set here
        // stays set until the next Start clears it.
        if(BonDayX == 1)
        {
            BonDay1 = 1;
            BonDayN1 = true;
        }

         if(BonDayX == 2)
        {
            BonDay2 = 1;
        BonDayN2 = true;
        }
        
        
         if(BonDayX == 3)
        {
            BonDay3 = 1;
            BonDayN3 = true;
        }
       
        
         if(BonDayX == 4)
        {
            BonDay4 = 1;
            BonDayN4 = true;
        }

       
         if(BonDayX == 5)
        {
            BonDay5 = 1;
            BonDayN5 = true;
        }
 
        
         if(BonDayX == 6)
        {
            BonDay6 = 1;
            BonDayN6 = true;
        }

        
         if(BonDayX == 7)
        {
            BonDay7 = 1;
            BonDayN7 = true;
        }

       
      
	}
}
