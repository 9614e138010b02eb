/*
 * Tests of the letter, the barcode apples, the knife cut, the balance pans, the ending door, the
 * front desk hints and the ads, each driven only through Scene taps on a saved or new game. A test
 * asserts director fields, sprite names and Output lines; url and ad lines come from the
 * Application and Adfurikun stubs. Every test ends with NoErrors, so a handler exception anywhere
 * fails it.
 */
using System.Linq;
using Xunit;

/// <summary>Jobs 29 to 35: the letter, the barcode and apples, the cut, the balance, the escape, the front desk and the ads.</summary>
public class EndGameTests : GameTest
{
    /// <summary>
    /// Saved values shared by the balance tests: boxIN0 to boxIN5 hold 13 to 18, and item2 and
    /// item3 are set at one less. With these, apples such as りんごS1 and りんごG1 can be selected below.
    /// </summary>
    const string SixApples = "boxIN0=13 boxIN1=14 boxIN2=15 boxIN3=16 boxIN4=17 boxIN5=18 " +
        "item2[12]=1 item2[13]=1 item2[14]=1 item2[15]=1 item2[16]=1 item2[17]=1 " +
        "item3[12]=1 item3[13]=1 item3[14]=1 item3[15]=1 item3[16]=1 item3[17]=1";

    [Fact]
    public void WingOfTheSecondDroneHoldsTheLetter()
    {
        var scene = Continue("boxIN0=21 item2[20]=1 zinKAI=1");
        var d = scene.Director;
        Enlarge(scene, "スマドロ２");
        Assert.True(d.DRhane.activeSelf);
        // Tapping the wing and closing leaves スマドロ in front of 手紙 in the first two slots.
        Do(scene, "dRhane Batu");
        Assert.Equal(new[] { "スマドロ", "手紙" }, d.box.Take(2));

        Enlarge(scene, "手紙");
        Do(scene, "ItemZEN");
        Assert.True(d.GAsma00.activeSelf);
        // Two more ItemZEN taps finish the letter: tegamiHHH becomes 1 and GAsma00 is hidden
        // again.
        Do(scene, "ItemZEN ItemZEN");
        Assert.Equal(1, d.tegamiHHH);
        Assert.False(d.GAsma00.activeSelf);

        // Eighteen saved slots with boxIN i = i + 1, except boxIN2 = 21, so the slots read 1, 2,
        // 21, 4 up to 18. With all eighteen filled, dRhane shows boxha2 instead of boxha1.
        scene = Continue("item2[20]=1 zinKAI=1 " + string.Join(" ", Enumerable.Range(0, 18).Select(i => "boxIN" + i + "=" + (i == 2 ? 21 : i + 1))));
        d = scene.Director;
        Enlarge(scene, "スマドロ２");
        Do(scene, "dRhane");
        Assert.True(d.boxha2.activeSelf);
        Assert.False(d.boxha1.activeSelf);
        NoErrors(scene);
    }

    [Fact]
    public void LetterBarcodeBringsOutSixApples()
    {
        var scene = Continue("t4KAI=1 HINT4=1 boxIN0=12 item2[11]=1");
        var d = scene.Director;
        Do(scene, Balance + " STANA5 Barcode5");
        Assert.Equal(0, d.tSITA5KAI);

        Select(scene, "手紙");
        Do(scene, "Barcode5");
        Assert.Equal(1, d.tSITA5KAI);
        Do(scene, "TRr5 TRs1 TRs3 TRs6 TRg2 TRg4");
        Assert.Equal(new[] { "手紙", "りんごR", "りんごS1", "りんごS2", "りんごS3", "りんごG1", "りんごG2" }, d.box.Take(7));
        NoErrors(scene);
    }

    [Fact]
    public void KnifeCutsTheRedAppleInHalves()
    {
        var scene = Continue("boxIN0=13 boxIN1=2 boxIN2=1 item2[12]=1 item3[12]=1");
        var d = scene.Director;
        Enlarge(scene, "りんごR");
        // A battery used on the enlarged apple changes nothing; only the knife below turns りんごR
        // into two halves.
        Select(scene, "電池");
        scene.Tap("ItemZEN");
        Assert.Equal("りんごR", d.box[0]);

        Select(scene, "ナイフ");
        scene.Tap("ItemZEN");
        Assert.Contains("りんごH1", d.box);
        Assert.Contains("りんごH2", d.box);
        Assert.DoesNotContain("りんごR", d.box);
        NoErrors(scene);
    }

    [Fact]
    public void HalfCutAtTheBalanceGoesOnThePanAsTheSecondHalf()
    {
        var scene = Continue("t4KAI=1 HINT4=1 tSITA5KAI=1 boxIN0=13 boxIN1=2 item2[12]=1 item3[12]=1");
        var d = scene.Director;
        Do(scene, Balance);
        Enlarge(scene, "りんごR");
        Select(scene, "ナイフ");
        // Cutting at the balance and then tapping the left pan puts りんごH2 there, so appL's fourth
        // entry reads 1. Another TenL5 takes it back and leaves appL all zero.
        Do(scene, "ItemZEN TenL5");
        Assert.Equal(new[] { 0, 0, 0, 1 }, d.appL);
        Assert.DoesNotContain("りんごH2", d.box);
        Do(scene, "TenL5");
        Assert.Equal(new[] { 0, 0, 0, 0 }, d.appL);
        Assert.Contains("りんごH1", d.box);
        Assert.Contains("りんごH2", d.box);
        NoErrors(scene);
    }

    [Fact]
    public void LevelPansGiveTheDoorKnob()
    {
        var scene = Continue("t4KAI=1 HINT4=1 tSITA5KAI=1 boxIN6=19 boxIN7=20 item2[18]=1 item2[19]=1 item3[18]=1 item3[19]=1 " + SixApples);
        var d = scene.Director;
        Do(scene, Balance);
        Select(scene, "りんごS1");
        scene.Tap("TenL5");
        Select(scene, "りんごG1");
        scene.Tap("TenR5");
        Assert.Equal(250, d.ZX);
        Do(scene, "BoS");
        Assert.True(d.rinEY.activeSelf);
        // After answering with RinEN, appL[1] still counts the apple put on the left pan.
        Do(scene, "RinEN");
        Assert.Equal(1, d.appL[1]);

        // This fills the left pan with S1, S2, S3 and H1 against G1 and G2 on the right. ten5KAI
        // stays 0 until りんごH2 joins the right pan, which levels them and adds ドアノブ.
        foreach (var (apple, pan) in new[] { ("りんごS2", "TenL5"), ("りんごS3", "TenL5"), ("りんごH1", "TenL5"), ("りんごG2", "TenR5") })
        {
            Select(scene, apple);
            scene.Tap(pan);
        }
        Assert.Equal(0, d.ten5KAI);
        Select(scene, "りんごH2");
        scene.Tap("TenR5");
        Assert.Equal(1, d.ten5KAI);
        Assert.Contains("ドアノブ", d.box);
        NoErrors(scene);
    }

    [Fact]
    public void BalancePickersAndLeavingGiveApplesBack()
    {
        var scene = Continue("t4KAI=1 HINT4=1 tSITA5KAI=1 boxIN6=19 item2[18]=1 item3[18]=1 " + SixApples);
        var d = scene.Director;
        Do(scene, Balance);
        foreach (var apple in new[] { "りんごR", "りんごS1", "りんごG1" })
        {
            Select(scene, apple);
            scene.Tap("TenR5");
        }
        // TenR5 with apples already on the pan opens the picker. sELrS5 takes りんごS1 back, so
        // appR's second entry drops to 0.
        Do(scene, "TenR5");
        Assert.True(d.SELrS5.activeSelf);
        Do(scene, "sELrS5");
        Assert.Equal(new[] { 1, 0, 1, 0 }, d.appR);
        Assert.Contains("りんごS1", d.box);

        Do(scene, "TenR5 sELrC5 BoS RinEY");
        Assert.Equal(new[] { 0, 0, 0, 0 }, d.appR);
        Assert.Contains("りんごR", d.box);
        Assert.Contains("りんごG1", d.box);

        foreach (var apple in new[] { "りんごS1", "りんごG1", "りんごH1" })
        {
            Select(scene, apple);
            scene.Tap("TenR5");
        }
        // With S1, G1 and H1 on the pan, the left picker shows simage16, and SELrL5 takes りんごG1
        // off.
        Do(scene, "TenR5");
        Assert.Equal("simage16", Sprite(d.GAselL));
        Do(scene, "SELrL5");
        Assert.Equal(new[] { 0, 1, 0, 1 }, d.appR);
        Assert.Contains("りんごG1", d.box);

        // The same pickers with LANtoJE=1. On the left pan, SELrL5 removes りんごR from R, S1, G1,
        // and later removes りんごG1 from S1, G1, H1.
        scene = Continue("LANtoJE=1 t4KAI=1 HINT4=1 tSITA5KAI=1 boxIN6=19 item2[18]=1 item3[18]=1 " + SixApples);
        d = scene.Director;
        Do(scene, Balance);
        foreach (var apple in new[] { "りんごR", "りんごS1", "りんごG1" })
        {
            Select(scene, apple);
            scene.Tap("TenL5");
        }
        Do(scene, "TenL5 SELrL5");
        Assert.Equal(new[] { 0, 1, 1, 0 }, d.appL);
        Assert.Contains("りんごR", d.box);
        Select(scene, "りんごH1");
        Do(scene, "TenL5 TenL5 SELrL5");
        Assert.Equal(new[] { 0, 1, 0, 1 }, d.appL);
        Assert.Contains("りんごG1", d.box);
        NoErrors(scene);
    }

    [Fact]
    public void DoorKnobOpensTheDoorToTheEnd()
    {
        var scene = Continue("boxIN0=22 item2[21]=1 ten5KAI=1");
        var d = scene.Director;
        Do(scene, "BoL BoL Tobira3 Nobu3 NobuT3");
        Assert.Equal(0, d.lastDES);

        Select(scene, "ドアノブ");
        Do(scene, "NobuT3");
        Assert.Equal(1, d.lastDES);
        Do(scene, "OpBO*4");
        Assert.True(d.ENDboRE.activeSelf && d.ENDboTAI.activeSelf && d.ENDboHOKA.activeSelf);

        // rheNO keeps ENDboRE shown. endboHOKA opens gaMORE, mOREbo prints the developer url, and
        // endboTAI brings back START and GAstart.
        Do(scene, "endboRE rheNO");
        Assert.True(d.ENDboRE.activeSelf);
        Do(scene, "endboHOKA");
        Assert.True(d.gaMORE.activeSelf);
        Do(scene, "mOREbo");
        Assert.Equal("url: https://play.google.com/store/apps/developer?id=Sample+Studio", scene.Output.Last(l => l.StartsWith("url:")));
        Do(scene, "endboTAI");
        Assert.True(d.START.activeSelf && d.GAstart.activeSelf);
        NoErrors(scene);
    }

    [Fact]
    public void FrontDeskGivesTheHintForTheCurrentStepAfterAnAd()
    {
        var scene = NewGame();
        var d = scene.Director;
        Do(scene, "BoL BoL Hidari3 Tell3 Call3 ItemYES tAP*4");
        Assert.Equal(1, d.CALL00);
        // fboNO declines the offer: FRONTboS stays shown and no ad line is printed.
        Do(scene, "frontboS fboNO");
        Assert.True(d.FRONTboS.activeSelf);
        Assert.DoesNotContain(scene.Output, l => l.StartsWith("ad:"));

        // fboYES prints the rewarded ad line, and xFRONTs2 then holds the hint for a new game's
        // first step.
        Do(scene, "frontboS fboYES");
        Assert.Contains("ad: rewarded movie would be shown", scene.Output);
        Assert.Equal("『三色の図形』と『角の数』でございます。", d.xFRONTs2.text);

        // tAP then frontboR prints a store url. frontboL opens gaMORE, and after mOREbo, frontboO
        // closes GAFRONT2 and enables xboL.
        Do(scene, "tAP frontboR");
        Assert.Equal("url: market://details?id=com.example.resort3", scene.Output.Last(l => l.StartsWith("url:")));
        Do(scene, "frontboL");
        Assert.True(d.gaMORE.activeSelf);
        Do(scene, "mOREbo frontboO");
        Assert.False(d.GAFRONT2.activeSelf);
        Assert.True(d.xboL.interactable);
        NoErrors(scene);
    }

    [Fact]
    public void EnglishHintMovesOnOnceTheRemoteHasItsBattery()
    {
        // The save's LANtoJE=1 gives English text even though Load sets the ja-JP culture. Once
        // the battery is in the remote, the hint is the later one.
        var scene = Continue("LANtoJE=1 boxIN0=2 boxIN1=1 boxIN2=3 item2[0]=1 item2[1]=1 item2[2]=1");
        var d = scene.Director;
        Enlarge(scene, "リモコン");
        Select(scene, "電池");
        Do(scene, "ItemZEN Batu BoL BoL Hidari3 Tell3 Call3 ItemYES tAP*4 frontboS fboYES");
        Assert.Equal("It is 'Picture of an apple' and 'All weight'.", d.xFRONTs2.text);
        NoErrors(scene);
    }

    [Fact]
    public void AdsPlayFromTheirButtonsAndOnResume()
    {
        var scene = NewGame();
        Do(scene, "cmBO cMhe");
        Assert.Equal(2, scene.Output.Count(l => l == "ad: interstitial movie would be shown"));

        // Tap converts 'true' and 'false' to bool. Pausing shows no ad, and resuming ends with
        // showIntersAd for index 0.
        scene.Tap("OnApplicationPause true");
        Assert.DoesNotContain(scene.Output, l => l.StartsWith("ad: interstitial 0"));
        scene.Tap("OnApplicationPause false");
        Assert.Equal("ad: interstitial 0 would be shown", scene.Output[^1]);
        NoErrors(scene);
    }
}
