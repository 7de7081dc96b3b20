using Xunit;

public class SmokeTests : Scene
{
    [Fact]
    public void Dig()
    {
        Play();
        Run("click Clickk Kirka=true");
        Assert.Equal("2 м", Text("HudText.Prokopano"));
    }
}
