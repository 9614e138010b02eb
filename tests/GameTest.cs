using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test gets its own PlayerPrefs file and loads scenes through the start.</summary>
public abstract class GameTest : IDisposable
{
    /// <summary>Walkthroughs the later jobs start from.</summary>
    protected const string Knife = "Hidari1 Tana1 tANA1bo1*5 tANA1bo2*6 tANA1bo3*3 TanaN1 Batu";
    protected const string Battery = "BoS Tokei1 TokeiM1 Denti1 Batu";
    protected const string RoomFive = "BoR Tobira4 TobiraKAI4 Saki5";
    protected const string Balance = RoomFive + " Oku5 Ten5";

    readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");

    protected GameTest() { Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs); }

    public void Dispose() { File.Delete(prefs); }

    protected static Scene Load(string culture = "ja-JP")
    {
        CultureInfo.CurrentUICulture = new CultureInfo(culture);
        return new Scene();
    }

    /// <summary>Taps each word in turn; name*N taps N times.</summary>
    protected static void Do(Scene scene, string taps)
    {
        foreach (var word in taps.Split(' '))
        {
            var parts = word.Split('*');
            for (int i = 0; i < (parts.Length > 1 ? int.Parse(parts[1]) : 1); i++) scene.Tap(parts[0]);
        }
    }

    /// <summary>Taps the slot that holds the item, turning pages with Box6 until it is shown.</summary>
    protected static void Select(Scene scene, string item)
    {
        int slot = System.Array.IndexOf(scene.Director.box, item);
        Assert.True(slot >= 0, item + " is not in the inventory");
        while (scene.Director.itemboxABC != slot / 6) scene.Tap("Box6");
        scene.Tap("Box" + slot % 6);
    }

    protected static void Enlarge(Scene scene, string item)
    {
        Select(scene, item);
        Select(scene, item);
    }

    protected static Scene NewGame()
    {
        var scene = Load();
        Do(scene, "Hazimekara OpBO*8 rheBO");
        return scene;
    }

    /// <summary>Writes a saved game, "key=value" pairs apart by spaces, before a scene is loaded.</summary>
    protected static void Saved(string values)
    {
        foreach (var pair in values.Split(' ').Select(v => v.Split('=')))
            UnityEngine.PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
    }

    /// <summary>Continues a saved game that holds these values besides hatu00=1.</summary>
    protected static Scene Continue(string saved)
    {
        Saved("hatu00=1 " + saved);
        var scene = Load();
        scene.Tap("xstart");
        return scene;
    }

    protected static string Sprite(UnityEngine.GameObject o) => o.GetComponent<UnityEngine.UI.Image>().sprite?.name;

    protected static void NoErrors(Scene scene) => Assert.DoesNotContain(scene.Output, l => l.StartsWith("error:"));
}
