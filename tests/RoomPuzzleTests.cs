/*
 * Room puzzles up to the card key door, each played from NewGame or a save through Scene taps. The
 * walkthrough constants from GameTest are chained to reach a state, for example Knife then Battery
 * then Remote. Select and Enlarge pick items by their inventory slot. Tests assert flags, slots,
 * sprite names and printed lines.
 */
using System.Linq;
using Xunit;

/// <summary>Jobs 10 to 18: shelf code, clock battery and time, rope and remote, battery into remote, TV, safe, phone, card key door.</summary>
public class RoomPuzzleTests : GameTest
{
    /// <summary>
    /// Relies on Knife being run first: Box0 selects the item in slot 0, the knife, to cut the rope
    /// before the remote is taken.
    /// </summary>
    const string Remote = "BoL TanaR2 Box0 TanaRbo2*2 Rimocon2 Batu";

    [Fact]
    public void ShelfCodeGivesTheKnife()
    {
        var scene = NewGame();
        var d = scene.Director;
        // Five bo1, six bo2 and two bo3 taps are one short; the third bo3 opens the shelf.
        Do(scene, "Hidari1 Tana1 tANA1bo1*5 tANA1bo2*6 tANA1bo3*2");
        Assert.Equal(0, d.tana1KAI);
        Assert.False(d.tanaN1.activeSelf);

        Do(scene, "tANA1bo3");
        Assert.Equal(1, d.tana1KAI);
        Assert.Equal("ga01tanaXX", Sprite(d.GAtana1));
        Do(scene, "TanaN1");
        Assert.Equal("ナイフ", d.box[0]);
        Assert.Equal("ga01tanaBX", Sprite(d.GAtana1));
        NoErrors(scene);
    }

    [Fact]
    public void ClockBatteryIsTakenAndOnlyTheBatteryGoesBack()
    {
        var scene = NewGame();
        var d = scene.Director;
        Do(scene, Knife + " " + Battery);
        // The battery taken from the clock lands in slot 1, behind the knife.
        Assert.Equal("電池", d.box[1]);
        Assert.Equal(1, d.tokeiDire);

        Do(scene, "Tokei1 TokeiM1");
        // The knife does nothing at the clock. Only the battery goes back, which clears tokeiDire
        // and removes it from the box.
        Select(scene, "ナイフ");
        scene.Tap("Denti1");
        Assert.Equal(1, d.tokeiDire);
        Select(scene, "電池");
        scene.Tap("Denti1");
        Assert.Equal(0, d.tokeiDire);
        Assert.DoesNotContain("電池", d.box);
        Assert.True(d.GAdenti1.activeSelf);
        NoErrors(scene);
    }

    [Fact]
    public void PickUpIsSavedWithItsItem()
    {
        var scene = NewGame();
        Do(scene, "Tokei1 TokeiM1 Denti1 Batu");

        // A fresh Scene reads the same PlayerPrefs file, named by this test's PLAYERPREFS_FILE, so
        // xstart restores the picked-up battery and tokeiDire together.
        scene = Load();
        scene.Tap("xstart");
        Assert.Equal("電池", scene.Director.box[0]);
        Assert.Equal(1, scene.Director.tokeiDire);
    }

    [Fact]
    public void ClockSetToTenFourteenGivesTheCardKey()
    {
        var scene = NewGame();
        var d = scene.Director;
        // Four tMbo4 taps leave tokeiKAI at 0; one more tMbo3 sets it and adds the card key.
        Do(scene, "Tokei1 TokeiG1 TMbo1 tMbo4*4");
        Assert.Equal(0, d.tokeiKAI);

        Do(scene, "tMbo3");
        Assert.Equal(1, d.tokeiKAI);
        Assert.Equal("カードキー", d.box[0]);
        Do(scene, "Batu BoS Tokei1");
        Assert.Equal("ga01tokeiMB", Sprite(d.ga001F2));
        NoErrors(scene);
    }

    [Fact]
    public void KnifeCutsTheRopeForTheRemote()
    {
        var scene = NewGame();
        var d = scene.Director;
        Do(scene, Knife + " BoL TanaR2 TanaRbo2");
        Assert.Equal(0, d.nawa2KAI);

        // Box0 selects the knife. The next TanaRbo2 shows the cut rope, and Rimocon2 puts the
        // remote in slot 1.
        Do(scene, "Box0 TanaRbo2");
        Assert.Equal(1, d.nawa2KAI);
        Do(scene, "TanaRbo2");
        Assert.Equal("ga02tanaRK", Sprite(d.ga001));
        Do(scene, "Rimocon2");
        Assert.Equal("リモコン", d.box[1]);
        NoErrors(scene);
    }

    [Fact]
    public void BatteryGoesIntoTheRemoteAndComesOut()
    {
        var scene = NewGame();
        var d = scene.Director;
        Do(scene, Knife + " " + Battery + " " + Remote);
        Enlarge(scene, "リモコン");
        // The knife leaves the remote as it is. The battery turns it into リモコン２ and is used up,
        // and ItemYES later splits them again.
        Select(scene, "ナイフ");
        scene.Tap("ItemZEN");
        Assert.Contains("リモコン", d.box);

        Select(scene, "電池");
        scene.Tap("ItemZEN");
        Assert.Contains("リモコン２", d.box);
        Assert.DoesNotContain("電池", d.box);
        Assert.Equal(1, d.HINTdoco2);

        Do(scene, "Batu");
        Enlarge(scene, "リモコン２");
        Do(scene, "ItemZEN ItemYES");
        Assert.Contains("リモコン", d.box);
        Assert.Contains("電池", d.box);
        NoErrors(scene);
    }

    [Fact]
    public void TvShowsItsChannelsOnlyWithThePoweredRemote()
    {
        var scene = NewGame();
        var d = scene.Director;
        Do(scene, Knife + " " + Battery + " " + Remote);
        Enlarge(scene, "リモコン");
        Select(scene, "電池");
        Do(scene, "ItemZEN Batu BoL");
        Select(scene, "ナイフ");
        scene.Tap("tV2");
        Assert.False(d.ga001F2.activeSelf);

        Select(scene, "リモコン２");
        // channels is lazy: the four taps run when Assert.Equal enumerates it, each returning the
        // sprite after its tap, so the fifth tap below comes after them.
        var channels = Enumerable.Range(0, 4).Select(_ => { scene.Tap("tV2"); return Sprite(d.ga001F2); });
        Assert.Equal(new[] { "ga02tv01", "ga02tv02", "ga02tv03", "ga02tv04" }, channels);
        scene.Tap("tV2");
        Assert.False(d.ga001F2.activeSelf);

        // From a save, 赤シート keeps channel three as ga02tv03 and 緑の鍵 turns channel four into
        // ga02tv04M. After leaving and coming back, 赤シート turns channel four into ga02tv04R.
        scene = Continue("boxIN0=4 boxIN1=7 boxIN2=8");
        d = scene.Director;
        scene.Tap("BoL");
        Select(scene, "リモコン２");
        Do(scene, "tV2*3");
        Select(scene, "赤シート");
        scene.Tap("tV2");
        Assert.Equal("ga02tv03", Sprite(d.ga001F2));
        Select(scene, "リモコン２");
        scene.Tap("tV2");
        Select(scene, "緑の鍵");
        scene.Tap("tV2");
        Assert.Equal("ga02tv04M", Sprite(d.ga001F2));
        Do(scene, "BoR BoL");
        Select(scene, "リモコン２");
        Do(scene, "tV2*4");
        Select(scene, "赤シート");
        scene.Tap("tV2");
        Assert.Equal("ga02tv04R", Sprite(d.ga001F2));
        NoErrors(scene);
    }

    [Fact]
    public void SafeCodeGivesThePhone()
    {
        var scene = NewGame();
        var d = scene.Director;
        // Four ambo1 and five ambo2 taps are one short; the sixth ambo2 opens the safe.
        Do(scene, "BoL BoL Hidari3 Pass3 ambo1*4 ambo2*5");
        Assert.Equal(0, d.tana4KAI);

        Do(scene, "ambo2");
        Assert.Equal(1, d.tana4KAI);
        Assert.Equal("ga03tanaX", Sprite(d.GAtana3));
        Do(scene, "Sumaho3");
        Assert.Equal("スマホ", d.box[0]);
        Assert.Equal("ga03tanaK", Sprite(d.GAtana3));
        NoErrors(scene);
    }

    [Fact]
    public void PhoneUnlocksAndItsHomeButtonsWork()
    {
        var scene = NewGame();
        var d = scene.Director;
        Do(scene, "BoL BoL Hidari3 Pass3 ambo1*4 ambo2*6 Sumaho3 Batu");
        Enlarge(scene, "スマホ");
        // sPbo3, 4, 7, 1 is wrong: xSPla2 passes through N in Output but ends as -, and SHpassKAI
        // stays 0. sPbo3, 4, 7, 2 unlocks.
        Do(scene, "ItemZEN sPbo3 sPbo4 sPbo7 sPbo1");
        Assert.Equal(0, d.SHpassKAI);
        Assert.Contains("xSPla2: text \"N\"", scene.Output);
        Assert.Equal("-", d.xSPla2.text);
        Assert.True(d.SPbo1.activeSelf && d.xSPbo1.interactable);

        Do(scene, "sPbo3 sPbo4 sPbo7 sPbo2");
        Assert.Equal(1, d.SHpassKAI);
        Assert.True(d.SHbo2.activeSelf && d.xSHbo2.interactable);
        Do(scene, "sHbo2");
        Assert.Equal("SHgaBj", Sprite(d.GAsma04));
        Do(scene, "sHre sHbo3 SmaC2bo");
        Assert.Equal("SHgaC2", Sprite(d.GAsma03));
        Do(scene, "SmaCre");
        Assert.Equal("SHgaC", Sprite(d.GAsma03));
        // sHbo4 asks to play other games. ItemNO dismisses the question; ItemYES prints the
        // developer url and brings the home buttons back.
        Do(scene, "SmaCre sHbo4");
        Assert.Equal("他のゲームで遊びますか？", d.xitemLA.text);
        Do(scene, "ItemNO");
        Assert.True(d.SHbo4.activeSelf);
        Do(scene, "sHbo4 ItemYES");
        Assert.Equal("url: https://play.google.com/store/apps/developer?id=Sample+Studio", scene.Output.Last(l => l.StartsWith("url:")));
        Assert.True(d.SHbo1.activeSelf && d.SHbo4.activeSelf && d.SHbatu.activeSelf);
        Do(scene, "sHbatu");
        Assert.False(d.GAsma02.activeSelf);
        Assert.True(d.xboL.interactable);
        NoErrors(scene);
    }

    [Fact]
    public void CardKeyOpensTheDoorOnWallFour()
    {
        var scene = NewGame();
        var d = scene.Director;
        Do(scene, "Tokei1 TokeiG1 TMbo1 tMbo3 tMbo4*4 Batu BoR cR4 cRon4");
        Assert.Equal(0, d.t4KAI);

        Select(scene, "カードキー");
        // Two TZEN taps after the card key open the door without an ad; the third prints the
        // interstitial movie line.
        Do(scene, "cRon4 TZEN*2");
        Assert.Equal(1, d.t4KAI);
        Assert.DoesNotContain(scene.Output, l => l.StartsWith("ad:"));
        Do(scene, "TZEN");
        Assert.Equal("ad: interstitial movie would be shown", scene.Output.Last(l => l.StartsWith("ad:")));
        Do(scene, "BoS Tobira4");
        Assert.Equal("ga04tobira", Sprite(d.ga001));
        Do(scene, "TobiraKAI4");
        Assert.True(d.GAt4KAI.activeSelf && d.tobira5.activeSelf);
        NoErrors(scene);
    }
}
