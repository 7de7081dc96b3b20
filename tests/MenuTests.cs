using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
    [Fact]
    public void First_launch_is_a_new_game_and_a_later_one_loads_the_save()
    {
        string folder = Directory.CreateTempSubdirectory("launch").FullName;
        string commands = "show GlobalVars Menu=true.\nclick OneScen Mod=1\nclick Clickk Kirka=true\nshow HudText\nshow ProcessSok.Sok";

        string first = Launch(folder, commands);
        Assert.Contains("GlobalVars Menu=true.Dolor on text=5000", first);
        Assert.Contains("GlobalVars Menu=true.Alm on text=20", first);
        Assert.Contains("GlobalVars Menu=true.GRab on text=10", first);
        Assert.Contains("HudText.LevelPowerText on text=2", first); // pick level 1, double income on
        Assert.Contains("HudText.TimerX2Text on text=360", first);
        Assert.Contains("ProcessSok.Sok on text=207 сек", first);
        Assert.Contains("HudText.Prokopano on text=2 м", first);

        Assert.Contains("HudText.Prokopano on text=4 м", Launch(folder, commands));
    }

    [Fact]
    public void Progress_is_saved_every_second_and_shown_in_the_menu()
    {
        Play();
        Run("click Chits Dolor=true\nwait 1");
        Assert.Equal(6007, PlayerPrefs.GetInt("Dolors"));
        Run("click OneScen Mod=3");
        Assert.Equal("6000", Text("GlobalVars Menu=true.Dolor"));
        Assert.Equal("20", Text("GlobalVars Menu=true.Alm"));
    }

    [Fact]
    public void A_new_day_opens_the_gift_which_is_claimed_once()
    {
        PlayerPrefs.SetInt("Podaroki", 0);
        PlayerPrefs.SetInt("Day", DateTime.Now.Day);
        Host.Load("Menu");
        Assert.Equal(0, PlayerPrefs.GetInt("Podaroki")); // the same day opens no gift

        PlayerPrefs.SetInt("Day", DateTime.Now.Day % 28 + 1);
        Host.Load("Menu");
        Assert.True(On("OneScen Mod=4.Neww"));
        Run("click OneScen Mod=5");
        Assert.Equal("6000", Text("GlobalVars Menu=true.Dolor"));
        Assert.Equal("120", Text("GlobalVars Menu=true.Alm"));
        Assert.True(On("OneScen Mod=4.New"));

        Host.Load("Menu");
        Assert.True(On("OneScen Mod=4.New"));
        Assert.False(On("OneScen Mod=4.Neww"));
    }

    [Fact]
    public void Menu_buttons_play_ask_erase_and_quit()
    {
        Assert.Equal("Сброшено", Text("OneScen Sbros=true.Aa"));
        Play();
        Assert.NotNull(Obj("HudText"));
        Run("click Chits Dolor=true\nclick OneScen Mod=3");
        Assert.NotNull(Obj("OneScen Mod=4"));

        Run("click OneScen Mod=2 vop=true");
        Assert.True(On("OneScen.vopros"));
        Run("click OneScen Mod=9 vop=true");
        Assert.False(On("OneScen.vopros"));

        Run("click OneScen Mod=10 vop=true\nclick OneScen Mod=1\nclick OneScen Mod=3");
        Assert.Equal("5000", Text("GlobalVars Menu=true.Dolor"));

        Run("click OneScen Mod=0");
        Assert.True(Application.quitRequested);
        Assert.Equal(0, PlayerPrefs.GetInt("Exits"));
    }

    [Fact]
    public void Sound_switch_flips_saves_and_applies()
    {
        Assert.False(Obj("Sound Mod=1.cam").GetComponent<AudioListener>().enabled);
        Run("click Sound Mod=1");
        Assert.Equal("Sound Mod=1.on", Obj("Sound Mod=1.SounndGO").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
        Play();
        Assert.True(Obj("Sound Mod=0.cam").GetComponent<AudioListener>().enabled);
    }
}
