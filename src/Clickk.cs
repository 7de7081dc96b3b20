/*
 * Turns a click on a scene object into a game action, chosen by which inspector flags are ticked
 * on that object's copy of the script. OnMouseDown checks every flag block in a fixed order and
 * runs each one that is true, so one object can fire several actions. Actions change shared static
 * state in GlobalVars, Shahta, Taverna, Craft, Bank and others, or write counts straight to
 * PlayerPrefs. A pickaxe click also sets KirkRand, which the next Update uses up for a one-off
 * random resource roll.
 */
using UnityEngine;

public class Clickk : MonoBehaviour {
	public bool ugl;
	/// <summary>
	/// Selects the tier for the ugl and b2 blocks; only the values 1, 2 and 3 have an effect there.
	/// </summary>
	public int mo ;
	public bool Home;
	public bool DostL;
	public bool DostR;
	public bool SkladL;
	public bool SkladR;
	public bool Kirka;
	public bool Shahta1;
	public bool Banks;
	public bool Baza;
	public bool Zadaniy;
	public bool Gorod;
	public bool Provodnik;
	public bool Kuznicas;
	public bool Sklad;
	public bool Shop;
	public bool Ugol;
	public bool Naim;
	public bool Crafts;
	public bool Rabochii;
	
	public bool LvLHome;
	public bool LvlKirk;
	public bool LvlRabochiy;
	
	public bool Tablica;
	public bool Bank1;
	public bool Bank2;
	public bool Bank3;
	public bool Bank4;
	public bool Bank5;
	public bool Bank6;
	
	public bool X2;
	
	public bool a1;
	public bool a3;
	
	public bool a1Home;
	public bool a2Home;
	public bool aa3Home;
	public bool aa4Home;
	
	public bool b1;
	public bool b2;
	public bool b3;
	public bool b4;
	
	public bool t1;
	public bool t2;
	public bool t3;
	public bool t4;
	public bool t5;
	public bool t6;
	
	public bool Y1;

	public bool Menur;

	public GameObject Men;
	public AnimationClip Left;
	public AnimationClip Right;

	public int Can1;
	public GameObject aa1;
	public GameObject aa2;
	/// <summary>
	/// Set by a Kirka click and cleared by the next Update after one roll, so several clicks in one
	/// frame still give only one roll.
	/// </summary>
	public bool KirkRand;
	/// <summary>
	/// Holds the last roll, from 1 to 499, because the integer Random.Range excludes its upper
	/// bound.
	/// </summary>
	public int x;

	public bool ProdGold;
	public bool ProdSmol;
	public bool CraftRG;
	public bool CraftRS;
	public bool CraftCG;
	public bool CraftCS;
	public bool ShopRG;
	public bool ShopRS;
	public bool ShopCG;
	public bool ShopCS;
	public bool Lider;
	void Start () {
	
	}

	void Update () {

		if (KirkRand == true) {
						x = Random.Range (1, 500);
		
						// One value out of 499 pays Smola and another pays Gold, so each has a
						// 1-in-499 chance per roll.
						if (x == 100) {
				PlayerPrefs.SetInt ("Smola", Craft.SmolaOO + 1);
						}
		
						if (x == 200) {
				PlayerPrefs.SetInt ("Gold", Craft.GoldOO + 1);
						}
		
						KirkRand = false;
				}
		}

	void OnMouseDown () {


		if(Lider){


		}

		// Copies mo into uglis.gg for mo 1 to 3; any other mo leaves gg unchanged.
		if (ugl) {
			if(mo == 1){
				uglis.gg = 1;
			}

			if(mo == 2){
				uglis.gg = 2;
			}
			
			if(mo == 3){
				uglis.gg = 3;
			}
		}
		
		// These page indexes are moved with no bounds check here.
		if (DostL) {
						Dostijeniy.List--;
				}
		
		if (DostR) {
						Dostijeniy.List++;
				}
		
		if (SkladL) {
						Craft.SkladList--;
				}
		
		if (SkladR) {
						Craft.SkladList++;
				}
		
		if (ProdGold) {
			// A sale needs the stored Gold minus 7 to be at least 1, so 8 is the smallest count
			// that sells; the new count is written from Craft.GoldOO.
			if(PlayerPrefs.GetInt("Gold") - 7 >= 1){
				PlayerPrefs.SetInt("Gold",Craft.GoldOO - 1);
				GlobalVars.Dolors += 100;
				
			}
			
		}
		
		if (ProdSmol) {
			if(PlayerPrefs.GetInt("Smola") - 7  >= 1){
				PlayerPrefs.SetInt("Smola",Craft.SmolaOO - 1);
				GlobalVars.Dolors += 60;
				
			}
			
		}
		
		// Recipes: CraftRG costs 10 Gold, CraftRS 10 Smola, CraftCG 15 Gold and CraftCS 15 Smola,
		// each plus 4 Almaz; each success adds one to its item count and one to CraftAll. For
		// CraftRG, both checks use the 7 offset, so Gold 17 and Almaz 11 are the smallest values
		// that pass.
		if (CraftRG) {
			if(PlayerPrefs.GetInt("Gold") - 7 >= 10 && GlobalVars.Almaz - 7 >= 4 ){
				PlayerPrefs.SetInt("Gold",Craft.GoldOO - 10);
				GlobalVars.Almaz -= 4;
				PlayerPrefs.SetInt("RingGold",Craft.RingG + 1);
				PlayerPrefs.SetInt("CraftAll",Craft.CraftAll + 1);
				
			}
			
		}
		
		if (CraftRS) {
			if(PlayerPrefs.GetInt("Smola") - 7 >= 10 && GlobalVars.Almaz - 7 >= 4){
				PlayerPrefs.SetInt("Smola",Craft.SmolaOO - 10);
				GlobalVars.Almaz -= 4;
				PlayerPrefs.SetInt("RingSmola",Craft.RingS + 1);
				PlayerPrefs.SetInt("CraftAll",Craft.CraftAll + 1);
				
			}
			
		}
		
		if (CraftCG) {
			if(PlayerPrefs.GetInt("Gold") - 7 >= 15 && GlobalVars.Almaz - 7 >= 4){
				PlayerPrefs.SetInt("Gold",Craft.GoldOO - 15);
				GlobalVars.Almaz -= 4;
				PlayerPrefs.SetInt("CepGold",Craft.CepG + 1);
				PlayerPrefs.SetInt("CraftAll", Craft.CraftAll + 1);
				
			}
			
		}
		
		if (CraftCS) {
			if(PlayerPrefs.GetInt("Smola") - 7 >= 15 && GlobalVars.Almaz - 7 >= 4){ 
				PlayerPrefs.SetInt("Smola",Craft.SmolaOO - 15);
				GlobalVars.Almaz -= 4;
				PlayerPrefs.SetInt("CepSmola",Craft.CepS + 1);
				PlayerPrefs.SetInt("CraftAll", Craft.CraftAll + 1);
				
			}
			
		}
		
		// Selling a crafted item needs its stored count minus 7 to be at least 1 and pays a fixed
		// price: 1400 for RingGold, 1200 for RingSmola, 1900 for CepGold and 1700 for CepSmola.
		if (ShopRG) {
			if(PlayerPrefs.GetInt("RingGold") - 7  >= 1){
				PlayerPrefs.SetInt("RingGold",Craft.RingG - 1);
				GlobalVars.Dolors += 1400;
				
			}
			
		}
		
		if (ShopRS) {
			if(PlayerPrefs.GetInt("RingSmola") - 7 >= 1){
				PlayerPrefs.SetInt("RingSmola",Craft.RingS - 1);
				GlobalVars.Dolors += 1200;
				
			}
			
		}
		
		if (ShopCG) {
			if(PlayerPrefs.GetInt("CepGold") - 7 >= 1){
				PlayerPrefs.SetInt("CepGold",Craft.CepG - 1);
				GlobalVars.Dolors += 1900;
				
			}
			
		}
		
		if (ShopCS) {
			if(PlayerPrefs.GetInt("CepSmola") - 7 >= 1){
				PlayerPrefs.SetInt("CepSmola",Craft.CepS - 1);
				GlobalVars.Dolors += 1700;
				
			}
		}




		// Mining click: with LvlKirka 9 and Shahta.x2 at 2, the step is (9-7)*2 = 4, which is
		// added to Metrov and Ugli and taken from MetrAlmaz. TimerSol grows by 5, and Timer4 and
		// Chastici.timer1 are reset on every click.
		if (Kirka) {
			KirkRand = true;
			Shahta.TimerSol += 5;
			GlobalVars.Metrov += (GlobalVars.LvlKirka-7) * Shahta.x2;
			GlobalVars.Ugli += (GlobalVars.LvlKirka-7) * Shahta.x2;
				Shahta.MetrAlmaz -= (GlobalVars.LvlKirka-7) * Shahta.x2;
			Shahta.Timer4 = 0;
						Chastici.timer1 = 0.1f;

				}

		// Trades 207 Ugl for 10 Almaz; Ugl is compared here without the 7 offset.
		if (b1) {
			if (GlobalVars.Ugl >= 207) { 
				GlobalVars.Ugl -= 207;
			GlobalVars.Almaz += 10;
			}
		
				}
		
		// Stepping Nomer down or up also clears uvil; Nomer is not bounded here.
		if (t1) {
						Taverna.Nomer--;
			Taverna.uvil = false;
				}
		
		if (t2) {
						Taverna.Nomer++;
			Taverna.uvil = false;
				}
		
		// Coal sale tiers by mo: 47 Ugl gives 50 Dolors, 127 gives 150 and 207 gives 250; if there
		// is not enough Ugl, nothing changes.
		if (b2) {
			if (mo == 1) {
				if(GlobalVars.Ugl >= 47){
				GlobalVars.Ugl -= 47;
				GlobalVars.Dolors += 50;
				}
			}

			if (mo == 2) {
				if(GlobalVars.Ugl >= 127){
				GlobalVars.Ugl -= 127;
				GlobalVars.Dolors += 150;
			}
			}

			if (mo == 3) {
				if(GlobalVars.Ugl >= 207){
				GlobalVars.Ugl -= 207;
				GlobalVars.Dolors += 250;
			}
			}

				}
		
		if (Y1) {
						GlobalVars.Metrov = 0;
				}
		
		// Screen switches: each flag writes its own Status code. If an object has more than one of
		// them ticked, the latest block in this order wins; for example, Gorod and Home together
		// leave Status 18.
		if (Gorod) {
						GlobalVars.Status = 3;
				}
		
		
		if (Home) {
						GlobalVars.Status = 18;
				}
		
		if (Shahta1) {
						GlobalVars.Status = 2;
				}
		
		if (Banks) {
						GlobalVars.Status = 4;
				}
		
		if (Baza) {
						GlobalVars.Status = 15;
				}
				
		if (Zadaniy) {
						GlobalVars.Status = 5;
				}		
		
		if (Provodnik) {
						GlobalVars.Status = 6;
				}
		
		if (Kuznicas) {
						GlobalVars.Status = 7;
				}
				
		
		if (Sklad) {
						GlobalVars.Status = 8;
				}
		
		if (Shop) {
						GlobalVars.Status = 10;
				}
		
		if (Ugol) {
						GlobalVars.Status = 16;
				}
		
		// Opening this screen also resets the worker list to entry 1.
		if (Naim) {
						GlobalVars.Status = 17;
			Taverna.Nomer = 1;
				}

		if (Crafts) {
						GlobalVars.Status = 9;
				}

		if (Rabochii) {
						GlobalVars.Status = 11;
				}
		
		if (LvLHome) {
						GlobalVars.Status = 12;
				}

		if (LvlKirk) {
						GlobalVars.Status = 13;
				}
		
		if (LvlRabochiy) {
						GlobalVars.Status = 14;
				}
				
					
		
		// Bank1 to Bank3 set modes 1, 2 and 3; Bank4 to Bank6 set 11, 12 and 13.
		if (Bank1) {
						Bank.Mod = 1;
				}

		if (Bank2) {
						Bank.Mod = 2;
				}
		
		if (Bank3) {
						Bank.Mod = 3;
				}
		
		if (Bank4) {
						Bank.Mod = 11;
				}

		if (Bank5) {
						Bank.Mod = 12;
				}
		
		if (Bank6) {
						Bank.Mod = 13;
				}
		
		if (a1) {			
			// The cost is (LvlKirka - 7) * 30 * (tt / 10), paid before the level goes up. If tt is
			// an integer, the division truncates, so tt below 10 makes the upgrade free. Nothing
			// happens when the diamonds (Almaz - 7) don't cover it.
			if(GlobalVars.Almaz - 7 >= (GlobalVars.LvlKirka-7) * (30 * (Kuznica.tt / 10))){
			GlobalVars.Almaz -= (GlobalVars.LvlKirka-7) * (30 * (Kuznica.tt / 10));
						GlobalVars.LvlKirka++;
			}
				}

		// Adding 60 to TimerX2 costs 60 Almaz and needs Almaz of at least 67. The limit is tested
		// before the addition, so a TimerX2 just under 547 can still buy and end just under 607.
		if (X2) {

			if(GlobalVars.Almaz - 7 >= 60){
				if(GlobalVars.TimerX2 - 7 < 9*60){
				GlobalVars.Almaz -= 60;
						GlobalVars.TimerX2 += 60;
						}
				}
				}
		
		// Moves all pending Rabochiy into Shahta.Dohod at once and zeroes it; a zero or negative
		// Rabochiy is left unchanged.
		if (aa3Home) {
			if(GlobalVars.Rabochiy > 0){
				Shahta.Dohod += GlobalVars.Rabochiy;
				GlobalVars.Rabochiy = 0;
			}
		}
		
		// Hiring needs Dolors of at least AStoimost but deducts AStoimost - 7; for example, price
		// 100 with 120 Dolors leaves 27. Only Nomer 1 to 10 fills a slot cN and adds one to
		// RabAll.
		if (t3) {
						if(GlobalVars.Dolors >= Taverna.AStoimost){						
						if (Taverna.Nomer == 1) {
								Taverna.c1 = 1;
				
						GlobalVars.Dolors -= Taverna.AStoimost - 7;
								// RabAll counts the workers hired.
								PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") + 1);
						}
	
						if (Taverna.Nomer == 2) {
								Taverna.c2 = 1;
					
						GlobalVars.Dolors -= Taverna.AStoimost - 7;
								PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") + 1);
						}
	
						if (Taverna.Nomer == 3) {
								Taverna.c3 = 1;
					
						GlobalVars.Dolors -= Taverna.AStoimost - 7;
								PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") + 1);
						}
	
						if (Taverna.Nomer == 4) {
								Taverna.c4 = 1;
					
						GlobalVars.Dolors -= Taverna.AStoimost - 7;
								PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") + 1);
						}
	
						if (Taverna.Nomer == 5) {
								Taverna.c5 = 1;
					
						GlobalVars.Dolors -= Taverna.AStoimost - 7;
								PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") + 1);
						}
	
						if (Taverna.Nomer == 6) {
								Taverna.c6 = 1;
					
						GlobalVars.Dolors -= Taverna.AStoimost - 7;
								PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") + 1);
						}
	
						if (Taverna.Nomer == 7) {
								Taverna.c7 = 1;
					
						GlobalVars.Dolors -= Taverna.AStoimost - 7;
								PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") + 1);
						}
	
						if (Taverna.Nomer == 8) {
								Taverna.c8 = 1;
					
						GlobalVars.Dolors -= Taverna.AStoimost - 7;
								PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") + 1);
						}
	
						if (Taverna.Nomer == 9) {
								Taverna.c9 = 1;
					
						GlobalVars.Dolors -= Taverna.AStoimost - 7;
								PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") + 1);
						}
	
						if (Taverna.Nomer == 10) {
								Taverna.c10 = 1;
					
						GlobalVars.Dolors -= Taverna.AStoimost - 7;
								PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") + 1);
			}
						
						// Save2 is raised whenever the funds check passed, even if Nomer matched
						// no slot.
						Taverna.Save2 = true;
						}
				}
		
		// t5 sets uvil and t6 clears it; a dismissal through t4 also clears it.
		if (t5) {
						Taverna.uvil = true;
				}
		
		if (t6) {
						Taverna.uvil = false;
				}
		
		// Dismissing the worker at Nomer sets its slot cN and Taverna.tN to 0 and removes
		// ADohodAlmaz and ADohodYgly from Shahta's income. It also lowers Dohod and RabAll by one
		// each and pays out 1000 Dolors.
		if (t4) {
			if (Taverna.Nomer == 1) {
				Shahta.DohodAlmaz -= Taverna.ADohodAlmaz;
				Shahta.DohodUgol -= Taverna.ADohodYgly;
				Taverna.c1 = 0;
				GlobalVars.Dolors+=1000;
				Shahta.Dohod--; Taverna.t1=0;
				PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") - 1);
					}
			
			if (Taverna.Nomer == 2) {
				Shahta.DohodAlmaz -= Taverna.ADohodAlmaz;
				Shahta.DohodUgol -= Taverna.ADohodYgly;
				Taverna.c2 = 0;
				GlobalVars.Dolors+=1000;
				Shahta.Dohod--; Taverna.t2=0;
				PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") - 1);
			}
			
			if (Taverna.Nomer == 3) {
				Shahta.DohodAlmaz -= Taverna.ADohodAlmaz;
				Shahta.DohodUgol -= Taverna.ADohodYgly;
				Taverna.c3 = 0;
				GlobalVars.Dolors+=1000;
				Shahta.Dohod--;Taverna.t3=0;
				PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") - 1);
			}
			
			if (Taverna.Nomer == 4) {
				Shahta.DohodAlmaz -= Taverna.ADohodAlmaz;
				Shahta.DohodUgol -= Taverna.ADohodYgly;
				Taverna.c4 = 0;
				GlobalVars.Dolors+=1000;
				Shahta.Dohod--;Taverna.t4=0;
				PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") - 1);
			}
			
			if (Taverna.Nomer == 5) {
				Shahta.DohodAlmaz -= Taverna.ADohodAlmaz;
				Shahta.DohodUgol -= Taverna.ADohodYgly;
				Taverna.c5 = 0;
				GlobalVars.Dolors+=1000;
				Shahta.Dohod--; Taverna.t5=0;
				PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") - 1);
			}
			
			if (Taverna.Nomer == 6) {
				Shahta.DohodAlmaz -= Taverna.ADohodAlmaz;
				Shahta.DohodUgol -= Taverna.ADohodYgly;
				Taverna.c6 = 0;
				GlobalVars.Dolors+=1000;
				Shahta.Dohod--;Taverna.t6=0;
				PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") - 1);
			}
			
			if (Taverna.Nomer == 7) {
				Shahta.DohodAlmaz -= Taverna.ADohodAlmaz;
				Shahta.DohodUgol -= Taverna.ADohodYgly;
				Taverna.c7 = 0;
				GlobalVars.Dolors+=1000;
				Shahta.Dohod--;Taverna.t7=0;
				PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") - 1);
			}
			
			if (Taverna.Nomer == 8) {
				Shahta.DohodAlmaz -= Taverna.ADohodAlmaz;
				Shahta.DohodUgol -= Taverna.ADohodYgly;
				Taverna.c8 = 0;
				GlobalVars.Dolors+=1000;
				Shahta.Dohod--;Taverna.t8=0;
				PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") - 1);
			}
			
			if (Taverna.Nomer == 9) {
				Shahta.DohodAlmaz -= Taverna.ADohodAlmaz;
				Shahta.DohodUgol -= Taverna.ADohodYgly;
				Taverna.c9 = 0;
				GlobalVars.Dolors+=1000;
				Shahta.Dohod--; Taverna.t9=0;
				PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") - 1);
			}
			
			if (Taverna.Nomer == 10) {
				Shahta.DohodAlmaz -= Taverna.ADohodAlmaz;
				Shahta.DohodUgol -= Taverna.ADohodYgly;
				Taverna.c10 = 0;
				GlobalVars.Dolors+=1000;
				Shahta.Dohod--;Taverna.t10=0;
				PlayerPrefs.SetInt ("RabAll", PlayerPrefs.GetInt ("RabAll") - 1);
			}
			// Save2 and the uvil reset run for any Nomer, whether it matched a slot or not.
			Taverna.Save2 = true;
			Taverna.uvil = false;
				}
	
		}
}
