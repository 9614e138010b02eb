using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void StartShowsTitleDispatchesTapsAndRunsTimers()
    {
        var scene = Load();
        Assert.Contains("shown: START []", scene.Output);
        Assert.True(scene.Director.GAstart.activeSelf);

        scene.Tap("Hazimekara");
        Assert.Contains("sound: startXPlayer", scene.Output);
        Assert.Contains(scene.Output, l => l.StartsWith("at 0.6s Hst1:"));
        Assert.True(scene.Director.opBO.activeSelf);

        scene.Tap("NoSuchHandler 1");
        Assert.Equal("no such tap: NoSuchHandler 1", scene.Output[^1]);
        NoErrors(scene);
    }

    [Fact]
    public void SavedGameContinuesInANewRun()
    {
        var scene = NewGame();
        Do(scene, "Hidari1 Tana1 tANA1bo1*5 tANA1bo2*6 tANA1bo3*3 TanaN1 BoL");
        Assert.Equal("ナイフ", scene.Director.box[0]);

        scene = Load();
        scene.Tap("xstart");
        Assert.Equal("ナイフ", scene.Director.box[0]);
        Assert.Equal("ga01A", Sprite(scene.Director.ga001));
        NoErrors(scene);
    }
}
