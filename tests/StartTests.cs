/*
 * Loads one scene and checks, in a single running session, the title display, a tap's sound, its
 * scheduled step at 0.6 seconds and how an unknown tap is handled.
 */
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

        // A handler name that matches nothing ends up as the last output line.
        scene.Tap("NoSuchHandler 1");
        Assert.Equal("no such tap: NoSuchHandler 1", scene.Output[^1]);
        NoErrors(scene);
    }
}
