/*
 * Room five and the cellar, played through Scene taps. Each test continues a save that has wall
 * four's door open (t4KAI, HINT4) or holds the items it needs, walks there with RoomFive or
 * explicit taps, and asserts flags, inventory slots and sprite names. The dial and code puzzles
 * are tapped one short first, so each flag is seen to change on the last tap.
 */
using Xunit;

/// <summary>Jobs 19 to 28: room 5, the green key, the mirror, the drone, the cellar and the flight.</summary>
public class RoomFiveTests : GameTest
{
    [Fact]
    public void RedSheetIsTakenOnce()
    {
        // The sheet can be taken only once: after coming back with BoS and Cu5, seet5 stays
        // hidden.
        var scene = Continue("t4KAI=1 HINT4=1");
        var d = scene.Director;
        Do(scene, RoomFive + " Cu5");
        Assert.True(d.seet5.activeSelf);
        Do(scene, "Seet5 Batu BoS Cu5");
        Assert.Equal("赤シート", d.box[0]);
        Assert.False(d.seet5.activeSelf);
        NoErrors(scene);
    }

    [Fact]
    public void BasketOpensOnLeftRightRightLeftRightRight()
    {
        var scene = Continue("t4KAI=1 HINT4=1");
        var d = scene.Director;
        // L R R L R L R is wrong and leaves the basket shut. Reopening with KagoP5 and entering L
        // R R L R R opens it.
        Do(scene, RoomFive + " Oku5 Kago5 KagoP5 K5boL K5boR K5boR K5boL K5boR K5boL K5boR");
        Assert.Equal(0, d.kago5KAI);

        Do(scene, "KagoP5 K5boL K5boR K5boR K5boL K5boR K5boR");
        Assert.Equal(1, d.kago5KAI);
        Do(scene, "Mkey5");
        Assert.Equal("緑の鍵", d.box[0]);
        Assert.Equal("ga05kagoC", Sprite(d.GAkago5));
        NoErrors(scene);
    }

    [Fact]
    public void GreenKeyWaitsInTheOpenBasketAfterSteppingBack()
    {
        var scene = Continue("t4KAI=1 HINT4=1");
        Do(scene, RoomFive + " Oku5 Kago5 KagoP5 K5boL K5boR K5boR K5boL K5boR K5boR BoS Kago5 Mkey5 Mkey5");
        Assert.Equal("緑の鍵", scene.Director.box[0]);

        // A save with kago5KAI=1 skips the code; after KagoP5 and BoS, the key is still there to
        // take.
        scene = Continue("t4KAI=1 HINT4=1 kago5KAI=1");
        Do(scene, RoomFive + " Oku5 Kago5 KagoP5 BoS Mkey5 Mkey5");
        Assert.Equal("緑の鍵", scene.Director.box[0]);
        NoErrors(scene);
    }

    [Fact]
    public void ShelfDialsGiveTheMirror()
    {
        var scene = Continue("t4KAI=1 HINT4=1");
        var d = scene.Director;
        // Two T5U2 taps and one T5S3 are not enough; the second T5S3 sets tana5KAI.
        Do(scene, RoomFive + " Oku5 Tana5 TanaP5 T5U1 T5U2*2 T5U3 T5S2 T5S3");
        Assert.Equal(0, d.tana5KAI);

        Do(scene, "T5S3");
        Assert.Equal(1, d.tana5KAI);
        Do(scene, "Kagami5");
        Assert.Equal("鏡", d.box[0]);
        Assert.Equal("ga05tanaBX", Sprite(d.GAtana5));
        NoErrors(scene);
    }

    [Fact]
    public void GreenKeyOpensTheWallTwoShelf()
    {
        var scene = Continue("boxIN0=8 item2[7]=1");
        var d = scene.Director;
        // Without the key selected, TanaLbo2 does not open the shelf.
        Do(scene, "BoL TanaL2 TanaLbo2");
        Assert.Equal(0, d.kagi2KAI);

        Select(scene, "緑の鍵");
        scene.Tap("TanaLbo2");
        Assert.Equal(1, d.kagi2KAI);
        Assert.Equal("ga02tanaLK", Sprite(d.ga001));
        Do(scene, "TanaLO2");
        Assert.True(d.xboL.interactable);
        NoErrors(scene);
    }

    [Fact]
    public void BedBoxCodeShoaGivesTheDrone()
    {
        var scene = Continue("t4KAI=1 HINT4=1");
        var d = scene.Director;
        // Eighteen, seven and thirteen taps leave hako5KAI at 0; the fourteenth b5bo3 opens the
        // box.
        Do(scene, RoomFive + " Bed5 BoxP5 b5bo1*18 b5bo2*7 b5bo3*13");
        Assert.Equal(0, d.hako5KAI);

        Do(scene, "b5bo3");
        Assert.Equal(1, d.hako5KAI);
        Do(scene, "BoxP5");
        Assert.Equal("ドローン", d.box[0]);
        Assert.Equal(1, d.item2[9]);
        NoErrors(scene);
    }

    [Fact]
    public void PhoneSyncsWithTheDroneOnlyWhenItIsHeld()
    {
        // Without item2[9], the sync only shows SHdouki. With it, slot 0 becomes スマドロ and slot 1
        // becomes 空.
        var scene = Continue("SHpassKAI=1 item2[4]=1 boxIN0=5");
        var d = scene.Director;
        Enlarge(scene, "スマホ");
        Do(scene, "ItemZEN sHbo1 SH2douki");
        Assert.True(d.SHdouki.activeSelf);
        Assert.Equal("スマホ", d.box[0]);

        scene = Continue("SHpassKAI=1 item2[4]=1 item2[9]=1 boxIN0=5 boxIN1=10");
        d = scene.Director;
        Enlarge(scene, "スマホ");
        Do(scene, "ItemZEN sHbo1 SH2douki");
        Assert.Equal("スマドロ", d.box[0]);
        Assert.Equal("空", d.box[1]);
        Assert.True(d.boxha0.activeSelf);
        NoErrors(scene);
    }

    [Fact]
    public void DroneLiftsOnTopOfTheTv()
    {
        var scene = Continue("boxIN0=11 item2[10]=1");
        var d = scene.Director;
        // Ue2 with nothing selected only shows ga02A; with スマドロ selected, it offers DRue2.
        Do(scene, "BoL Ue2");
        Assert.Equal("ga02A", Sprite(d.ga001));

        Select(scene, "スマドロ");
        Do(scene, "Ue2");
        Assert.True(d.DRue2.activeSelf);
        Do(scene, "dRue2");
        Assert.Equal(1, d.HINTdoco);
        Assert.Equal("gaDR03ue2", Sprite(d.gaRDga));
        Do(scene, "dRre");
        Assert.False(d.SHdrone.activeSelf);
        Assert.True(d.xboL.interactable);
        NoErrors(scene);
    }

    [Fact]
    public void DoorFiveCodeOpensTheCellar()
    {
        var scene = Continue("t4KAI=1 HINT4=1");
        var d = scene.Director;
        // Counts of 3, 5, 9 and 3 are one short; the next p5bo4 opens door five and shows the
        // cellar window.
        Do(scene, "BoR Tobira4 TobiraKAI4 Tobira5 Nobu5 p5bo1*3 p5bo2*5 p5bo3*9 p5bo4*3");
        Assert.Equal(0, d.tobira5KAI);

        Do(scene, "p5bo4");
        Assert.Equal(1, d.tobira5KAI);
        Assert.Equal("ga06A", Sprite(d.ga001));
        Assert.True(d.mado6.activeSelf);
        NoErrors(scene);
    }

    [Fact]
    public void MirrorShowsWhatIsAtTheCellarWindow()
    {
        var scene = Continue("t4KAI=1 HINT4=1 tobira5KAI=1 boxIN0=9 item2[8]=1");
        var d = scene.Director;
        // MadoZEN6 shows nothing until the mirror is selected. Then one tap sets ga001F1 and a
        // second changes ga001.
        Do(scene, "BoR Tobira4 TobiraKAI4 Tobira5 Nobu5 Mado6 MadoZEN6");
        Assert.False(d.ga001F1.activeSelf);

        Select(scene, "鏡");
        Do(scene, "MadoZEN6");
        Assert.Equal("ga06madoB", Sprite(d.ga001F1));
        Do(scene, "MadoZEN6");
        Assert.Equal("ga06madoC", Sprite(d.ga001));
        NoErrors(scene);
    }

    [Fact]
    public void DroneFlightToTheSanctuaryGivesTheSecondDrone()
    {
        var scene = Continue("t4KAI=1 HINT4=1 tobira5KAI=1 boxIN0=11 item2[10]=1");
        var d = scene.Director;
        Do(scene, "BoR Tobira4 TobiraKAI4 Tobira5 Nobu5 Mado6");
        Select(scene, "スマドロ");
        // Six right turns go off the route: gaDRga2 shows gaDR06no11, and the next forward ends
        // the flight with zinKAI still 0.
        Do(scene, "MadoZEN6 dRfbo dRrbo*6");
        Assert.Equal("gaDR06no11", Sprite(d.gaDRga2));
        Do(scene, "dRfbo");
        Assert.False(d.SHdrone.activeSelf);
        Assert.Equal(0, d.zinKAI);

        Do(scene, "Mado6");
        Select(scene, "スマドロ");
        // The route that works is forward, right three times, left, right, left, then forward five
        // times.
        Do(scene, "MadoZEN6 dRfbo dRrbo*3 dRlbo dRrbo dRlbo dRfbo*5");
        Assert.Equal("スマドロ２", d.box[0]);
        Assert.Equal(1, d.zinKAI);
        NoErrors(scene);
    }

    [Fact]
    public void LeavingDuringTheArrivalTalkLetsTheRouteBeFlownAgain()
    {
        var scene = Continue("t4KAI=1 HINT4=1 tobira5KAI=1 boxIN0=11 item2[10]=1");
        var d = scene.Director;
        const string Route = "MadoZEN6 dRfbo dRrbo*3 dRlbo dRrbo dRlbo";
        Do(scene, "BoR Tobira4 TobiraKAI4 Tobira5 Nobu5 Mado6");
        Select(scene, "スマドロ");
        // Leaving with dRre after two forward moves, with DRfly at 8, does not count as arriving:
        // zinKAI stays 0 and the full route can be flown again.
        Do(scene, Route + " dRfbo*2");
        Assert.Equal(8, d.DRfly);
        Do(scene, "dRre Mado6");
        Assert.Equal(0, d.zinKAI);

        Select(scene, "スマドロ");
        Do(scene, Route + " dRfbo*5");
        Assert.Equal("スマドロ２", d.box[0]);
        NoErrors(scene);
    }
}
