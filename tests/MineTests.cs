using UnityEngine;
using Xunit;

public class MineTests : Scene
{
    public MineTests() { Play(); }

    [Fact]
    public void Screen_buttons_switch_screens_groups_and_hints()
    {
        Run("click Clickk Banks=true");
        Assert.Equal(4, GlobalVars.Status);
        Assert.True(On("Control.Bank"));
        Assert.True(On("ControllerStrelok.Bank"));
        Assert.False(On("ControllerStrelok.Shahta"));
        Assert.True(On("ControlHelp.a4[0]"));
        Assert.False(On("ControlHelp.a2[0]"));

        Run("click close HelpClose=true");
        Assert.False(On("ControlHelp.a4[0]"));
        Assert.False(On("ControlHelp.a100[0]"));
        Run("click close HelpClose=true");
        Assert.True(On("ControlHelp.a4[0]"));
    }

    [Fact]
    public void Tapping_the_pick_digs_metres_coal_and_the_vein()
    {
        string printed = Run("click AnimKirk");
        Assert.Contains("animation: AnimKirk.Kirki plays AnimKirk.Kirk", printed);
        Run("wait 5");
        float vein = Shahta.MetrAlmaz;
        for (int i = 0; i < 35; i++)
        {
            Run("click Clickk Kirka=true");
        }
        Assert.Equal("70 м", Text("HudText.Prokopano"));
        Assert.Equal("1", Text("HudText.Ugol"));
        Assert.Equal(vein - 70, Shahta.MetrAlmaz);
        Assert.Equal("on", Host.Run("show Chastici.zemly").Trim().Split('=')[1]);
        Assert.Equal("spKirk.id[2]", Obj("spKirk").GetComponent<SpriteRenderer>().sprite.name);
    }

    [Fact]
    public void A_rare_find_adds_resin_and_shows_its_pop_up()
    {
        Random.InitState(RareSeed);
        Run("click Clickk Kirka=true\nwait 0.1");
        Assert.Equal(8, PlayerPrefs.GetInt("Smola"));
        Assert.True(On("Craft.Smolka"));
        Run("click Clickk Kirka=true\nwait 4"); // the next roll finds nothing
        Assert.False(On("Craft.Smolka"));
    }

    const int RareSeed = 3; // the roll after the tap is 100

    [Fact]
    public void The_vein_is_found_dug_out_and_paid_in_diamonds()
    {
        Assert.Equal("Поиск...", Text("HudText.DiamondFindText"));
        Run("wait 5");
        int stock = Shahta.Almaz - 7;
        Assert.Equal("" + stock, Text("HudText.DiamondFindText"));
        for (int i = 0; i < 300 && !Shahta.RandM; i++)
        {
            Run("click Clickk Kirka=true");
        }
        Assert.Equal(20 + stock, Diamonds());
        Assert.Equal("Поиск...", Text("HudText.DiamondFindText"));
    }

    [Fact]
    public void Satiety_falls_with_time()
    {
        Assert.Equal("100%", Text("Shahta.Dohodik"));
        Run("wait 10");
        Assert.Equal("90%", Text("Shahta.Dohodik"));
    }

    [Fact]
    public void Double_income_is_bought_and_runs_out()
    {
        Run("click Clickk X2=true");
        Assert.Equal(20, Diamonds()); // 60 diamonds are needed
        Run("click Chits Almaz=true\nclick Clickk X2=true");
        Assert.Equal(960, Diamonds());
        Assert.Equal("420", Text("HudText.TimerX2Text"));
        Assert.True(Obj("GlobalVars.ChasX2").GetComponent<ParticleEmitter>().emit);

        Run("wait 421");
        Assert.False(Obj("GlobalVars.ChasX2").GetComponent<ParticleEmitter>().emit);
        Assert.Equal("1", Text("HudText.LevelPowerText"));
    }

    [Fact]
    public void The_coal_market_trades_coal_for_diamonds_and_dollars()
    {
        GlobalVars.Ugl = 7 + 250;
        Run("click Clickk b1=true");
        Assert.Equal(30, Diamonds());
        Assert.Equal("43", Text("HudText.Ugol"));
        Run("click Clickk b1=true");
        Assert.Equal(30, Diamonds());
        Run("click Clickk b2=true mo=1");
        Assert.Equal(5050, Dollars());
        Assert.Equal("0", Text("HudText.Ugol"));

        Run("click Clickk ugl=true mo=2");
        Assert.True(On("uglis.a2"));
        Assert.False(On("uglis.a1"));
    }
}
