using UnityEngine;
using Xunit;

public class DecorTests : Scene
{
    public DecorTests() { Play(); }

    [Fact]
    public void The_scale_choice_is_saved_and_highlighted()
    {
        Run("click MasClik lt2=true rt4=true\nwait 0.1");
        Assert.Equal(2, PlayerPrefs.GetInt("MashtabLeft"));
        Assert.True(On("Mashtab.lt2"));
        Assert.False(On("Mashtab.lt1"));
        Assert.True(On("Mashtab.rt4"));
    }

    [Fact]
    public void A_help_text_shows_after_its_click_and_the_overlay_hides_it()
    {
        Run("click Help");
        Assert.True(On("Help.Text"));
        Run("click close");
        Assert.False(On("Help.Text"));
        Assert.False(On("close.fon"));
        Run("click close\nclick oknocloz\nclick Help");
        Assert.False(On("Help.Text")); // the second hint click turns hints off
    }

    [Fact]
    public void Reward_buttons_pay_and_links_open()
    {
        Run("click Chits Almaz=true Dolor=true\nclick Chits SmolaAndGoldReward=true");
        Assert.Equal(1020, Diamonds());
        Assert.Equal(6000, Dollars());
        Assert.Equal("15", Text("Craft.Smola"));
        Assert.Contains("OpenURL http://community.example/gamegroup", Run("click Chits VkGroupLink=true"));
    }

    [Fact]
    public void Click_sounds_play_when_their_condition_holds()
    {
        Assert.Contains("sound: AudioS Active=true plays AudioS.Audi", Run("click AudioS Active=true"));
        Assert.Contains("sound: AudioS.aa plays AudioS.Audi", Run("click AudioS bank=true bankt=4"));
        Assert.DoesNotContain("sound:", Run("click AudioS bank=true bankt=3")); // 100 diamonds needed
        Assert.DoesNotContain("sound:", Run("click AudioS Menu=true")); // within 3 s of the start
        Assert.Contains("sound: AudiOn plays AudiOn.Audi", Run("click AudiOn"));
    }

    [Fact]
    public void The_label_shows_its_text_and_the_wheel_turns()
    {
        Assert.Equal("Язык", Text("langthech Russia=Язык"));
        Run("wait 1");
        Assert.InRange(Obj("rotetion SpeedMultiplier=30").transform.rotation.eulerAngles.z, 28f, 31f);
    }
}
