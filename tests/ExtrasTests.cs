using System.IO;
using UnityEngine;
using Xunit;

public class ExtrasTests : Scene
{
    public ExtrasTests() { Play(); }

    [Fact]
    public void Achievement_pages_step_through_one_two_three()
    {
        Run("click Clickk Shop=true");
        int[] pages = new int[4];
        for (int i = 0; i < 4; i++)
        {
            if (i > 0)
            {
                Run("click Clickk DostR=true");
            }
            pages[i] = On("Dostijeniy.list1") ? 1 : On("Dostijeniy.list2") ? 2 : On("Dostijeniy.list3") ? 3 : 0;
        }
        Assert.Equal(new[] { 1, 2, 3, 1 }, pages);
        Run("click Clickk DostL=true");
        Assert.True(On("Dostijeniy.list3"));
    }

    [Fact]
    public void Goals_for_money_hires_and_crafts_are_met()
    {
        Run("click Chits Dolor=true\nclick Chits Dolor=true\nclick Chits Dolor=true\nclick Chits Dolor=true\nclick Chits Dolor=true");
        Run("click Chits Almaz=true");
        for (int i = 0; i < 9; i++)
        {
            Run("click Chits SmolaAndGoldReward=true\nclick Clickk CraftRG=true");
        }
        Run("wait 0.1");
        Assert.False(On("Dostijeniy.d5")); // 9 of 10 crafted
        Run("click Clickk CraftRG=true");
        GlobalVars.Dolors = 100007;
        Run("click Clickk Naim=true");
        for (int i = 0; i < 3; i++)
        {
            Run("click Clickk t3=true\nclick Clickk t2=true");
            if (i == 1)
                Assert.Equal("Нанять 5 рабочих", Text("Dostijeniy.Tr4")); // 2 hired
        }
        Assert.Equal(3, PlayerPrefs.GetInt("RabAll"));
        Run("click Clickk t1=true\nclick Clickk t4=true\nwait 0.2");
        Assert.Equal(2, PlayerPrefs.GetInt("RabAll"));
        Assert.True(On("Dostijeniy.d1"));
        Assert.True(On("Dostijeniy.d4"));
        Assert.Equal("Нанять 5 рабочих", Text("Dostijeniy.Tr4"));
        Assert.True(On("Dostijeniy.d5"));
        Assert.Equal("Скрафтить 50 драгоценных", Text("Dostijeniy.Tr5"));
        Assert.False(On("Dostijeniy.d2"));

        GlobalVars.Dolors = 1000007;
        for (int i = 0; i < 8; i++)
        {
            Run("click Clickk t3=true\nclick Clickk t2=true"); // slots 3 to 10
        }
        Run("wait 0.3");
        Assert.Equal(10, PlayerPrefs.GetInt("RabAll"));
        Assert.Equal("Было нанято 10 рабочих", Text("Dostijeniy.Tr4"));

        // A saved level 3 stays at 3 on the next launch, under the goal's first threshold too.
        GlobalVars.Dolors = 20007;
        PlayerPrefs.SetInt("D_lvl1", 3);
        Run("wait 1.1");
        PlayerPrefs.Save();
        string next = Launch(Directory.GetCurrentDirectory(), "click OneScen Mod=1\nwait 0.2\nshow Dostijeniy.Tr1\nshow Dostijeniy.d1_3");
        Assert.Contains("Dostijeniy.Tr1 on text=Накопил 100000 рублей", next);
        Assert.Contains("Dostijeniy.d1_3 on", next);
    }

    [Fact]
    public void Orders_appear_are_delivered_or_declined()
    {
        Run("wait 200");
        Assert.Equal(1, PlayerPrefs.GetInt("Active_1"));
        Assert.True(Obj("Massig List=1").GetComponent<CircleCollider2D>().enabled);
        PlayerPrefs.SetInt("Zapis_1", 0);
        Run("wait 0.1\nclick kvClik Get=true NomerLista=1");
        Assert.True(On("kvClik.Miss"));
        Assert.True(On("Massig List=1.Reklama[0]"));
        Run("click kvClik Exit=true\nclick kvClik Ok=true NomerLista=1");
        Assert.False(On("kvClik.Miss"));
        Assert.Equal(1, PlayerPrefs.GetInt("Active_1")); // 100 coal needed
        GlobalVars.Ugl = 7 + 100;
        Run("click kvClik Ok=true NomerLista=1");
        Assert.Equal(5150, Dollars());
        Assert.Equal("0", Text("HudText.Ugol"));
        Assert.Equal(0, PlayerPrefs.GetInt("Active_1"));

        Assert.DoesNotContain("ad:", Run("click kvClik No=true NomerLista=2"));
        Assert.Equal(0, PlayerPrefs.GetInt("Active_2"));
        string printed = "";
        for (int i = 0; i < 8; i++)
        {
            printed = Run("click kvClik No=true NomerLista=2");
        }
        Assert.Contains("ad: interstitial requested", printed);
    }

    [Fact]
    public void The_home_shop_pages_and_buys()
    {
        Run("click ClikHome PokupkaRight=true");
        Assert.True(On("Home.a2"));
        Run("click ClikHome PokupkaLeft=true\nclick ClikHome PokupkaLeft=true");
        Assert.True(On("Home.a4"));
        Run("click ClikHome Pokupka=true Namber=1\nclick ClikHome Pokupka=true Namber=4\nwait 0.1");
        Assert.Equal("1", Text("Home.Blok"));
        Assert.Equal("1", Text("Home.More"));
        Assert.Equal(4620, Dollars());
    }

    [Fact]
    public void Each_bought_out_panel_follows_its_own_count()
    {
        string[] keys = { "HomeBlok", "HomeLes", "HomeMetall", "HomeMore" };
        int[] full = { 5000, 3000, 2000, 2000 };
        for (int k = 0; k < 4; k++)
        {
            foreach (string key in keys)
                PlayerPrefs.SetInt(key, 0);
            PlayerPrefs.SetInt(keys[k], full[k]);
            Run("wait 0.2");
            for (int p = 0; p < 4; p++)
            {
                Assert.Equal(p == k, On("Home.sh" + (p + 1) + "a"));
                Assert.Equal(p != k, On("Home.sh" + (p + 1)));
            }
        }
        PlayerPrefs.SetInt("HomeMetall", 2000);
        Run("wait 0.2");
        PlayerPrefs.SetInt("HomeMetall", 1000);
        Run("wait 0.2");
        Assert.True(On("Home.sh3"));
        Assert.False(On("Home.sh3a"));
    }

    [Fact]
    public void The_combo_shop_buys_wears_and_raises_KB2()
    {
        Run("click shClik mod=10");
        Assert.Equal(0, Shop.k1); // 150 diamonds needed
        Run("click Chits Almaz=true\nclick shClik mod=10\nclick shClik mod=20\nwait 0.1");
        Assert.Equal(1, PlayerPrefs.GetInt("kombo1"));
        Assert.True(On("Shop max=2.Odeto"));
        Run("click shClik mod=1");
        Assert.True(On("Shop max=2.kombo2"));
        Run("click shClik mod=21");
        Assert.Equal("2", Text("KB2 can=true.lvls"));
        Assert.Equal(2, PlayerPrefs.GetInt("lvlK2"));
        Assert.Equal(370, Diamonds());
    }

    [Fact]
    public void Mini_games_pay_for_hits_in_time()
    {
        Run("click KBClik kb=1 n=1\nwait 1\nclick KBClik kb=1 n=2\nclick KBClik kb=1 n=3");
        Assert.Equal("0 м", Text("HudText.Prokopano")); // too slow: nothing
        Run("click KBClik kb=1 n=1\nclick KBClik kb=1 n=2\nclick KBClik kb=1 n=3");
        Assert.Equal("80 м", Text("HudText.Prokopano"));

        Run("wait 5");
        int stock = Shahta.Almaz;
        Run("click KBClik kb=2 n=1\nclick KBClik kb=2 n=2\nclick KBClik kb=2 n=3\nclick KBClik kb=2 n=4\nclick KBClik kb=2 n=5");
        Assert.Equal(stock + 1, Shahta.Almaz);
    }

    [Fact]
    public void The_bonus_chest_counts_down_gives_a_prize_and_closes()
    {
        Assert.Equal("1:00", Text("KaisBonus.Timer"));
        Run("click KaisBonus\nwait 30");
        Assert.Equal("0:30", Text("KaisBonus.Timer"));
        Assert.Equal(5000, Dollars()); // nothing to claim yet
        Assert.Equal(20, Diamonds());
        Run("wait 30");
        Assert.Equal("Забери", Text("KaisBonus.Timer"));
        Run("click KaisBonus");
        int shown = 0;
        for (int i = 0; i < 41; i++)
            shown += On("KaisBonus.Prizi[" + i + "]") ? 1 : 0;
        Assert.Equal(1, shown);
        Assert.Equal("3:00", Text("KaisBonus.Timer"));
        Assert.Contains("ad: interstitial requested", Run("click CloseKais"));
        Assert.False(On("KaisBonus.Prizi[" + (Obj("KaisBonus").GetComponent<KaisBonus>().Priz - 1) + "]"));
    }
}
