/*
 * Drives the title screen and the first room through the shared test base. Each test loads or
 * continues a scene, feeds it runs of space-separated tap names, then asserts on director objects,
 * sprite names and output lines. Saved stores key=value pairs before Load, so the next Load reads
 * them. A saved LANtoJE value outranks the culture passed to Load.
 */
using System.Linq;
using Xunit;

/// <summary>Jobs 1 to 9: title, new game, continue, language, links, menu, music, looking around, inventory.</summary>
public class TitleAndRoomTests : GameTest
{
    [Fact]
    public void TitleShowsOnStartInTheSavedLanguage()
    {
        var d = Load().Director;
        Assert.All(new[] { d.GAstart, d.GAstart2, d.LANGE, d.MORE, d.REVIEW, d.hazimekara, d.START }, o => Assert.True(o.activeSelf));
        // 空 fills every inventory slot when nothing is saved.
        Assert.All(d.box, b => Assert.Equal("空", b));

        // With no saved language, the culture given to Load picks the English art and texts.
        d = Load("en-US").Director;
        Assert.Equal("gaSTART2E", Sprite(d.GAstart2));
        Assert.Equal("YES", d.titemYES.text);

        // With 3 saved, even an en-US load shows the K title art.
        Saved("LANtoJE=3");
        Assert.Equal("gaSTART2K", Sprite(Load("en-US").Director.GAstart2));
    }

    [Fact]
    public void NewGameEndsOnWallOneAndYesWipesAnEarlierGame()
    {
        var scene = NewGame();
        Assert.Equal(1, scene.Director.hatu00);
        // The knife and turn are kept between loads, which the next two tests rely on.
        Do(scene, Knife + " BoL");
        Assert.Equal(1, scene.Director.tana1KAI);

        scene = Load();
        var d = scene.Director;
        // No on the new-game prompt keeps the earlier game: continue stays enabled and the knife
        // stays in slot 0.
        Do(scene, "Hazimekara ItemNO");
        Assert.True(d.xSTART.interactable);
        Assert.Equal("ナイフ", d.box[0]);

        Do(scene, "Hazimekara");
        Assert.True(d.itemYES.activeSelf);
        // Yes wipes the earlier game before wall 1 shows: every slot goes back to 空, tana1KAI to 0
        // and every item2 count to 0.
        Do(scene, "ItemYES OpBO*8 rheBO");
        Assert.Equal("ga01A", Sprite(d.ga001));
        Assert.True(d.boL.activeSelf && d.boR.activeSelf);
        Assert.All(d.box, b => Assert.Equal("空", b));
        Assert.Equal(0, d.tana1KAI);
        Assert.Equal(0, d.item2.Sum());
        NoErrors(scene);
    }

    [Fact]
    public void ContinueRestoresTheSavedInventoryAndPuzzles()
    {
        var scene = NewGame();
        Do(scene, Knife + " BoL");

        scene = Load();
        // Continue brings back tana1KAI=1, so the shelf close-up opens in its BX art.
        scene.Tap("xstart");
        var d = scene.Director;
        Assert.Equal("ga01A", Sprite(d.ga001));
        Assert.Equal("ナイフ", d.box[0]);
        Assert.Equal(1, d.tana1KAI);
        Do(scene, "Hidari1 Tana1");
        Assert.Equal("ga01tanaBX", Sprite(d.GAtana1));
        NoErrors(scene);
    }

    [Fact]
    public void LanguageButtonsSwapTextsAndArt()
    {
        var scene = Load();
        var d = scene.Director;
        // Each language button swaps the texts and the title and menu art together, and the
        // continue button is still usable after the panel closes.
        Do(scene, "lange lanboE");
        Assert.Equal("YES", d.titemYES.text);
        Assert.Equal("Owner", d.xFRONTnamae.text);
        Assert.Equal("gaSTART2E", Sprite(d.GAstart2));
        Assert.Equal("gaMENUE", Sprite(d.GAmenu));
        Assert.True(d.xSTART.interactable);

        Do(scene, "lange lanboJ");
        Assert.Equal("はい", d.titemYES.text);
        Assert.Equal("オーナー", d.xFRONTnamae.text);
        Assert.Equal("gaSTART2J", Sprite(d.GAstart2));
    }

    [Fact]
    public void SilverAppleSaysSilverAndChineseAndKoreanGetTheirMenuArt()
    {
        var scene = Load();
        Do(scene, "lange lanboC");
        Assert.Equal("gaMENUC", Sprite(scene.Director.GAmenu));
        Do(scene, "lange lanboK");
        Assert.Equal("gaMENUK", Sprite(scene.Director.GAmenu));

        // With LANtoJE=0 the silver apple's pickup lines are the Japanese texts.
        scene = Continue("t4KAI=1 HINT4=1 tSITA5KAI=1 LANtoJE=0");
        Do(scene, Balance + " STANA5 TRs6");
        Assert.Equal("銀のりんごを手に入れた", scene.Director.xSERIHU.text);
        Assert.Equal("ずっしり重たい！", scene.Director.xSERIHU2.text);
        NoErrors(scene);
    }

    [Fact]
    public void ReviewMoreGamesAndSnsOpenTheirAddresses()
    {
        var scene = Load();
        var d = scene.Director;
        Do(scene, "review rheYES");
        Assert.Contains("url: market://details?id=com.example.resort3", scene.Output);
        Assert.True(d.xSTART.interactable);

        Do(scene, "review rheNO");
        // rheNO opens nothing, so the market address is still logged only once.
        Assert.Single(scene.Output, l => l.StartsWith("url: market:"));

        Do(scene, "more");
        Assert.True(d.gaMORE.activeSelf);
        // Sns and the more panel's button each open an address, and the panel is closed
        // afterwards.
        Do(scene, "Sns mOREbo");
        Assert.Contains("url: https://twitter.com/example_dev", scene.Output);
        Assert.Contains("url: https://play.google.com/store/apps/developer?id=Sample+Studio", scene.Output);
        Assert.False(d.gaMORE.activeSelf);

        scene = Load();
        // In English, more skips the panel and opens the developer page directly, so it is the
        // last output line.
        Do(scene, "lange lanboE more");
        Assert.False(scene.Director.gaMORE.activeSelf);
        Assert.Equal("url: https://play.google.com/store/apps/developer?id=Sample+Studio", scene.Output[^1]);
    }

    [Fact]
    public void MenuReturnsToTitleWithAnAdAndTheApplesOrCloses()
    {
        // The save puts item 13 in slot 0 with item2[12] and item3[12] set; using it on TenL5
        // empties the slot.
        var scene = Continue("t4KAI=1 HINT4=1 tSITA5KAI=1 boxIN0=13 item2[12]=1 item3[12]=1");
        var d = scene.Director;
        Do(scene, Balance + " Box0 TenL5");
        Assert.Equal("空", d.box[0]);

        // No on the return prompt keeps the menu; the ASO and REV entries each open their panel,
        // and rheNO comes back to the menu.
        Do(scene, "Menu MenuTAI ItemNO");
        Assert.True(d.menuTAI.activeSelf);
        Do(scene, "MenuASO");
        Assert.True(d.GAHOWgame.activeSelf);
        Do(scene, "rheBO MenuREV");
        Assert.False(d.GAHOWgame.activeSelf);
        Assert.True(d.RheYES.activeSelf);
        Do(scene, "rheNO");
        Assert.True(d.menuTAI.activeSelf);
        Do(scene, "MenuTOZI");
        Assert.False(d.GAmenu.activeSelf);
        Assert.True(d.xboL.interactable);

        // Yes returns to the title, shows an interstitial ad and leaves りんごR in slot 0.
        Do(scene, "Menu MenuTAI ItemYES");
        Assert.True(d.START.activeSelf);
        Assert.Contains(scene.Output, l => l.StartsWith("ad: interstitial"));
        Assert.Equal("りんごR", d.box[0]);
        NoErrors(scene);
    }

    [Fact]
    public void NoOnTheMenuOrTitleAfterThePhoneCloseUpGoesBackThere()
    {
        var scene = NewGame();
        var d = scene.Director;
        // The menu is opened while the phone close-up on wall 3 is showing.
        Do(scene, "BoL BoL Hidari3 Tell3 Menu MenuTAI ItemNO");
        Assert.True(d.menuTAI.activeSelf);

        // Going to the title and declining a new game does not bring the close-up back: call3
        // stays hidden and the title buttons stay usable.
        Do(scene, "MenuTAI ItemYES Hazimekara ItemNO");
        Assert.True(d.xSTART.interactable && d.xhazimekara.interactable && d.xLANGE.interactable);
        Assert.False(d.call3.activeSelf);
        NoErrors(scene);
    }

    [Fact]
    public void MusicButtonTogglesMusicAndIcon()
    {
        var scene = NewGame();
        var d = scene.Director;
        scene.Tap("musicOFFON");
        Assert.Equal("BGMoff", Sprite(d.MUSICoffon));
        // The stop is the second-to-last output line, so one more line follows it.
        Assert.Equal("sound: stop sounds[3]", scene.Output[^2]);
        scene.Tap("musicOFFON");
        Assert.Equal("BGMon", Sprite(d.MUSICoffon));
        Assert.Contains("sound: play sounds[3]", scene.Output.TakeLast(3));
    }

    [Fact]
    public void ArrowsTurnTheWallsAndBackLeavesACloseUp()
    {
        var scene = NewGame();
        var d = scene.Director;
        // Select is lazy, so the taps run only when Assert.Equal enumerates walls, each one
        // followed by reading the wall sprite.
        var walls = new[] { "BoL", "BoL", "BoL", "BoL", "BoR" }.Select(tap => { scene.Tap(tap); return Sprite(d.ga001); });
        // Four left turns cycle 01 to 02 to 03 to 04 to 01, and one right turn from 01 lands on
        // 04.
        Assert.Equal(new[] { "ga02A", "ga03A", "ga04A", "ga01A", "ga04A" }, walls);

        Do(scene, "BoL Tokei1");
        Assert.True(d.boS.activeSelf);
        // Back from a close-up returns to wall 1 and hides its own button.
        Do(scene, "BoS");
        Assert.Equal("ga01A", Sprite(d.ga001));
        Assert.False(d.boS.activeSelf);
    }

    [Fact]
    public void InventorySelectsEnlargesClosesAndTurnsPages()
    {
        var scene = NewGame();
        var d = scene.Director;
        Do(scene, Knife + " " + Battery);
        Assert.Equal(new[] { "ナイフ", "電池", "空" }, d.box.Take(3));

        // An empty slot selects なし; a filled slot selects its item, a second tap on that slot
        // enlarges it, and Batu closes it and clears the selection.
        Do(scene, "Box2");
        Assert.Equal("なし", d.onitem);
        Do(scene, "Box1");
        Assert.Equal("電池", d.onitem);
        Assert.False(d.itemgazou.activeSelf);
        Do(scene, "Box1");
        Assert.True(d.itemgazou.activeSelf);
        Do(scene, "Batu");
        Assert.False(d.itemgazou.activeSelf);
        Assert.Equal("なし", d.onitem);

        // Seven filled slots plus boxIN17 fill the inventory; the first Box6 tap sets itemboxABC
        // to 1 with box0 drawn as simage7, the second moves it to 2 with box5 as simage1.
        Saved("hatu00=1 boxIN0=1 boxIN1=2 boxIN2=3 boxIN3=5 boxIN4=6 boxIN5=7 boxIN6=8 boxIN17=2");
        scene = Load();
        Do(scene, "xstart Box6");
        Assert.Equal(1, scene.Director.itemboxABC);
        Assert.Equal("simage7", Sprite(scene.Director.box0));
        Do(scene, "Box6");
        Assert.Equal(2, scene.Director.itemboxABC);
        Assert.Equal("simage1", Sprite(scene.Director.box5));
        NoErrors(scene);
    }
}
