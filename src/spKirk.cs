/*
 * Picks a sprite for this object's SpriteRenderer from the id array on every frame, using the
 * product of GlobalVars.LvlKirka minus 7 and Shahta.x2 as the index. Both inputs are static
 * members read on each Update, so a change made elsewhere shows up on the next frame without any
 * call into this component. Products 1 through 99 select the sprite with the same index, and
 * anything at or above 100 selects id[100]. Any other product leaves the current sprite in place.
 */
using UnityEngine;

/// <summary>
/// Holds no state of its own besides the sprite table. It needs a SpriteRenderer on the same
/// GameObject, because every assignment goes through GetComponent&lt;SpriteRenderer&gt;() at the
/// moment it is made.
/// </summary>
public class spKirk : MonoBehaviour {
	
	
	/// <summary>
	/// Sprite table filled in the Inspector and indexed directly by the computed product. Slots 1
	/// to 100 are read, so the array needs at least 101 entries for every reachable branch. Slot 0
	/// is never assigned by this script, since a product of 0 matches no test.
	/// </summary>
	public Sprite[] id;

	
	/// <summary>
	/// Does nothing, so the renderer keeps whatever sprite it had in the scene until an Update
	/// finds a matching product.
	/// </summary>
	void Start () {
		
		
	}
	
	
	/// <summary>
	/// Recomputes the same product in each test rather than once. The equality tests compare
	/// against distinct values and the last test covers a separate range, so at most one assignment
	/// happens per frame. Because nothing is cached, the displayed sprite follows the two static
	/// inputs continuously. When they move to a value that matches nothing, the last chosen sprite
	/// simply stays.
	/// </summary>
	void Update(){
		
		
		// Example: with LvlKirka at 9 and x2 at 3, (9 - 7) * 3 = 6, so only the test for 6 matches
		// and id[6] is shown. With LvlKirka at 7 the product is 0 for any x2, and with LvlKirka
		// below 7 and a positive x2 it is negative, so no test matches in either case.
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 1)GetComponent<SpriteRenderer>().sprite = id[1];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 2)GetComponent<SpriteRenderer>().sprite = id[2];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 3)GetComponent<SpriteRenderer>().sprite = id[3];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 4)GetComponent<SpriteRenderer>().sprite = id[4];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 5)GetComponent<SpriteRenderer>().sprite = id[5];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 6)GetComponent<SpriteRenderer>().sprite = id[6];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 7)GetComponent<SpriteRenderer>().sprite = id[7];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 8)GetComponent<SpriteRenderer>().sprite = id[8];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 9)GetComponent<SpriteRenderer>().sprite = id[9];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 10)GetComponent<SpriteRenderer>().sprite = id[10];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 11)GetComponent<SpriteRenderer>().sprite = id[11];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 12)GetComponent<SpriteRenderer>().sprite = id[12];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 13)GetComponent<SpriteRenderer>().sprite = id[13];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 14)GetComponent<SpriteRenderer>().sprite = id[14];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 15)GetComponent<SpriteRenderer>().sprite = id[15];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 16)GetComponent<SpriteRenderer>().sprite = id[16];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 17)GetComponent<SpriteRenderer>().sprite = id[17];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 18)GetComponent<SpriteRenderer>().sprite = id[18];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 19)GetComponent<SpriteRenderer>().sprite = id[19];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 20)GetComponent<SpriteRenderer>().sprite = id[20];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 21)GetComponent<SpriteRenderer>().sprite = id[21];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 22)GetComponent<SpriteRenderer>().sprite = id[22];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 23)GetComponent<SpriteRenderer>().sprite = id[23];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 24)GetComponent<SpriteRenderer>().sprite = id[24];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 25)GetComponent<SpriteRenderer>().sprite = id[25];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 26)GetComponent<SpriteRenderer>().sprite = id[26];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 27)GetComponent<SpriteRenderer>().sprite = id[27];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 28)GetComponent<SpriteRenderer>().sprite = id[28];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 29)GetComponent<SpriteRenderer>().sprite = id[29];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 30)GetComponent<SpriteRenderer>().sprite = id[30];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 31)GetComponent<SpriteRenderer>().sprite = id[31];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 32)GetComponent<SpriteRenderer>().sprite = id[32];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 33)GetComponent<SpriteRenderer>().sprite = id[33];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 34)GetComponent<SpriteRenderer>().sprite = id[34];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 35)GetComponent<SpriteRenderer>().sprite = id[35];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 36)GetComponent<SpriteRenderer>().sprite = id[36];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 37)GetComponent<SpriteRenderer>().sprite = id[37];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 38)GetComponent<SpriteRenderer>().sprite = id[38];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 39)GetComponent<SpriteRenderer>().sprite = id[39];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 40)GetComponent<SpriteRenderer>().sprite = id[40];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 41)GetComponent<SpriteRenderer>().sprite = id[41];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 42)GetComponent<SpriteRenderer>().sprite = id[42];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 43)GetComponent<SpriteRenderer>().sprite = id[43];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 44)GetComponent<SpriteRenderer>().sprite = id[44];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 45)GetComponent<SpriteRenderer>().sprite = id[45];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 46)GetComponent<SpriteRenderer>().sprite = id[46];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 47)GetComponent<SpriteRenderer>().sprite = id[47];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 48)GetComponent<SpriteRenderer>().sprite = id[48];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 49)GetComponent<SpriteRenderer>().sprite = id[49];
		// Each test maps its product value to the array slot with the same number, so adding or
		// removing sprites means keeping these literals and indices in step with the length of id.
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 50)GetComponent<SpriteRenderer>().sprite = id[50];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 51)GetComponent<SpriteRenderer>().sprite = id[51];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 52)GetComponent<SpriteRenderer>().sprite = id[52];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 53)GetComponent<SpriteRenderer>().sprite = id[53];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 54)GetComponent<SpriteRenderer>().sprite = id[54];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 55)GetComponent<SpriteRenderer>().sprite = id[55];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 56)GetComponent<SpriteRenderer>().sprite = id[56];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 57)GetComponent<SpriteRenderer>().sprite = id[57];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 58)GetComponent<SpriteRenderer>().sprite = id[58];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 59)GetComponent<SpriteRenderer>().sprite = id[59];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 60)GetComponent<SpriteRenderer>().sprite = id[60];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 61)GetComponent<SpriteRenderer>().sprite = id[61];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 62)GetComponent<SpriteRenderer>().sprite = id[62];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 63)GetComponent<SpriteRenderer>().sprite = id[63];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 64)GetComponent<SpriteRenderer>().sprite = id[64];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 65)GetComponent<SpriteRenderer>().sprite = id[65];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 66)GetComponent<SpriteRenderer>().sprite = id[66];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 67)GetComponent<SpriteRenderer>().sprite = id[67];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 68)GetComponent<SpriteRenderer>().sprite = id[68];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 69)GetComponent<SpriteRenderer>().sprite = id[69];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 70)GetComponent<SpriteRenderer>().sprite = id[70];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 71)GetComponent<SpriteRenderer>().sprite = id[71];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 72)GetComponent<SpriteRenderer>().sprite = id[72];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 73)GetComponent<SpriteRenderer>().sprite = id[73];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 74)GetComponent<SpriteRenderer>().sprite = id[74];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 75)GetComponent<SpriteRenderer>().sprite = id[75];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 76)GetComponent<SpriteRenderer>().sprite = id[76];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 77)GetComponent<SpriteRenderer>().sprite = id[77];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 78)GetComponent<SpriteRenderer>().sprite = id[78];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 79)GetComponent<SpriteRenderer>().sprite = id[79];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 80)GetComponent<SpriteRenderer>().sprite = id[80];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 81)GetComponent<SpriteRenderer>().sprite = id[81];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 82)GetComponent<SpriteRenderer>().sprite = id[82];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 83)GetComponent<SpriteRenderer>().sprite = id[83];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 84)GetComponent<SpriteRenderer>().sprite = id[84];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 85)GetComponent<SpriteRenderer>().sprite = id[85];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 86)GetComponent<SpriteRenderer>().sprite = id[86];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 87)GetComponent<SpriteRenderer>().sprite = id[87];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 88)GetComponent<SpriteRenderer>().sprite = id[88];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 89)GetComponent<SpriteRenderer>().sprite = id[89];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 90)GetComponent<SpriteRenderer>().sprite = id[90];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 91)GetComponent<SpriteRenderer>().sprite = id[91];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 92)GetComponent<SpriteRenderer>().sprite = id[92];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 93)GetComponent<SpriteRenderer>().sprite = id[93];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 94)GetComponent<SpriteRenderer>().sprite = id[94];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 95)GetComponent<SpriteRenderer>().sprite = id[95];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 96)GetComponent<SpriteRenderer>().sprite = id[96];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 97)GetComponent<SpriteRenderer>().sprite = id[97];
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 98)GetComponent<SpriteRenderer>().sprite = id[98];
		// This is the last exact match: a product of 99 shows id[99], and the next whole value is
		// handled by the range test below rather than by another equality.
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 == 99)GetComponent<SpriteRenderer>().sprite = id[99];
		
		// Caps the index. Every product of 100 or more, for example (20 - 7) * 10 = 130, shows
		// id[100], so the table never has to grow past 101 entries however high the inputs go.
		if((GlobalVars.LvlKirka - 7) * Shahta.x2 >= 100)GetComponent<SpriteRenderer>().sprite = id[100];
	}
}
