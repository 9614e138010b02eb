/*
 * Runs several of the game's lock puzzles and scene changes: a four-digit phone keypad, a card-key
 * door, the views of room five, a two-button basket lock, a six-dial shelf pattern lock and a
 * four-dial door combination. UI buttons call thin wrapper methods, and the real checks read and
 * write shared GameDirector fields such as the progress counters, the *KAI solved flags, item2,
 * onitem and boSjo. On success, input is turned off with boOFF/SHboOFF and boxEN, and Invoke calls
 * run the reveal animation step by step. The last step usually calls boON and boxENon to give
 * control back. Navigation methods call bokesi first, then swap the ga001 background sprite and
 * switch on that view's hotspots.
 */
using UnityEngine;
using UnityEngine.UI;   // UIみたいに弄るですに必要なっす

public partial class GameDirector : MonoBehaviour
{
    //ヒント別囲み
    public void SHPn1()
    {
        // Puts the rejection pattern across the four phone-code labels; gamePCounter schedules
        // this 0.3 s after a wrong fourth digit.
        xSPla1.text = "-";
        xSPla2.text = "N";
        xSPla3.text = "G";
        xSPla4.text = "-";
    }
    //ヒント別囲み
    public void SHPn2()
    {
        // Blanks all four labels again and calls SHboON so the keypad works again; it runs 1 s
        // after a miss, and the keypad stays disabled until then because gamePCounter called
        // SHboOFF.
        xSPla1.text = "-";
        xSPla2.text = "-";
        xSPla3.text = "-";
        xSPla4.text = "-";
        SHboON();
    }
    /// <summary>
    /// Builds a four-digit phone code one press at a time. gamePdoko is the slot being filled (0 to
    /// 3), and gamePnum collects the first three digits as a decimal number, which is checked when
    /// the fourth digit arrives.
    /// </summary>
    public void gamePCounter(int suzi)//347
    {
        // The key click plays on every press, so on the fourth press it overlaps the success or
        // failure sound.
        audioSource.PlayOneShot(SHboPlayer);

        switch (gamePdoko)
        {
            case 0:
                // The first digit replaces gamePnum, so any stale value left from an earlier
                // attempt is discarded here.
                gamePnum = suzi;
                gamePdoko = gamePdoko + 1;
                xSPla1.text = suzi.ToString();
                break;

            case 1:
                // Shifts one decimal place left and appends the digit; for presses 3, 4, 7
                // gamePnum goes 3, 34, 347.
                gamePnum = gamePnum * 10 + suzi;
                gamePdoko = gamePdoko + 1;
                xSPla2.text = suzi.ToString();
                break;
            case 2:
                gamePnum = gamePnum * 10 + suzi;
                gamePdoko = gamePdoko + 1;
                xSPla3.text = suzi.ToString();
                break;
            case 3:
                // The fourth digit is not added to gamePnum; the code is accepted only when the
                // first three digits make 347 and this press is 2.
                if (gamePnum == 347)
                {
                    if (suzi == 2)
                    {
                        xSPla4.text = suzi.ToString();
                        audioSource.PlayOneShot(ansOKPlayer);
                        // SHpassKAI records that the phone code has been solved.
                        SHpassKAI = 1;
                        // All ten digit buttons are hidden so no more presses can reach
                        // gamePCounter while the reveal plays.
                        SHboOFF();
                        SPbo0.SetActive(false);
                        SPbo1.SetActive(false);
                        SPbo2.SetActive(false);
                        SPbo3.SetActive(false);
                        SPbo4.SetActive(false);
                        SPbo5.SetActive(false);
                        SPbo6.SetActive(false);
                        SPbo7.SetActive(false);
                        SPbo8.SetActive(false);
                        SPbo9.SetActive(false);
                        // Invoke looks methods up by their string name, so renaming SHPc1 to SHPc5
                        // stops these steps without a compile error; the delays set their order,
                        // 0.5 s to 2.8 s.
                        Invoke("SHPc1", 0.5f);

                        Invoke("SHPc2", 1.5f);
                        Invoke("SHPc3", 2f);
                        Invoke("SHPc4", 2.5f);
                        Invoke("SHPc5", 2.8f);
                    }
                    else
                    {
                        xSPla4.text = suzi.ToString();
                        SHboOFF();
                        audioSource.PlayOneShot(ng1Player);
                        // Clearing both counters means the next press starts a fresh code in slot
                        // 0.
                        gamePdoko = 0;
                        gamePnum = 0;
                        Invoke("SHPn1", 0.3f);
                        Invoke("SHPn2", 1f);
                    }
                }

                else
                {
                    xSPla4.text = suzi.ToString();
                    SHboOFF();
                    audioSource.PlayOneShot(ng1Player);
                    gamePdoko = 0;
                    gamePnum = 0;
                    Invoke("SHPn1", 0.3f);
                    Invoke("SHPn2", 1f);
                }
                break;

            // Only reachable if gamePdoko was left outside 0 to 3; it resets to the start without
            // updating any label.
            default:
                gamePdoko = 0;
                gamePnum = 0;
                break;
        }
    }

    /// <summary>
    /// One wrapper per on-screen digit, so each UI button can be wired without arguments.
    /// </summary>
    public void sPbo0() { gamePCounter(0); }
    public void sPbo1() { gamePCounter(1); }
    public void sPbo2() { gamePCounter(2); }
    public void sPbo3() { gamePCounter(3); }
    public void sPbo4() { gamePCounter(4); }
    public void sPbo5() { gamePCounter(5); }
    public void sPbo6() { gamePCounter(6); }
    public void sPbo7() { gamePCounter(7); }
    public void sPbo8() { gamePCounter(8); }
    public void sPbo9() { gamePCounter(9); }

    /// <summary>
    /// Closes the phone overlay. gamePdoko is zeroed so the next entry starts at the first label;
    /// gamePnum does not need clearing because case 0 overwrites it.
    /// </summary>
    public void sHbatu()
    {
        gamePdoko = 0;
        gamePdoko = 0;

        SPla1.SetActive(false);
        SPla2.SetActive(false);
        SPla3.SetActive(false);
        SPla4.SetActive(false);
        GAsma00.SetActive(false);
        itemYES.SetActive(false);
        itemNO.SetActive(false);
        GAsma01.SetActive(false);
        GAsma02.SetActive(false);
        GAsma03.SetActive(false);
        GAsma04.SetActive(false);
        GAsma05.SetActive(false);
        GAsmaDO.SetActive(false);
        itemLA.SetActive(false);
        witemLA.SetActive(false);
        SHbo1.SetActive(false);
        SHbo2.SetActive(false);
        SHbo3.SetActive(false);
        SHbo4.SetActive(false);
        SHre.SetActive(false);
        SHdouki.SetActive(false);

        // boON runs before SHboOFF, so the general buttons come back while the phone keypad
        // buttons stay off.
        boON();
        SHboOFF();
        audioSource.PlayOneShot(itemCPlayer);
        boxENon();

    }

    /// <summary>
    /// Swaps the gaRDga image to gaDR03ue2 and sets HINTdoco to 1.
    /// </summary>
    public void dRue2()
    {
        DRue2.SetActive(false);
        gaRDga.GetComponent<Image>().sprite = gaDR03ue2;
        HINTdoco = 1;
    }

    /// <summary>
    /// Closes this overlay: it hides every panel it opened, puts the default gaRDga sprite back,
    /// clears the boxjo arrays and sets onitem to "なし" so no item is selected.
    /// </summary>
    public void dRre()
    {
        SHdrone.SetActive(false);
        gaRDga.SetActive(false);
        DRue2.SetActive(false);
        gaRDga.GetComponent<Image>().sprite = gaDR03ue2;
        DRre.SetActive(false);
        boxENon();
        DRrbo.SetActive(false);
        DRlbo.SetActive(false);
        DRfbo.SetActive(false);
        gaDRga2.SetActive(false);
        gaDRga3.SetActive(false);
        DRw1.SetActive(false);
        DRw2.SetActive(false);
        wDRw1.SetActive(false);
        wDRw2.SetActive(false);
        DRhane.SetActive(false);
        itemZEN.SetActive(false);
        batu.SetActive(false);
        batuG.SetActive(false);
        waku.SetActive(false);
        itemgazou.SetActive(false);
        SERIHU.SetActive(false);
        SERIHU2.SetActive(false);
        wSERIHU.SetActive(false);
        wSERIHU2.SetActive(false);
        witemLA.SetActive(false);
        itemYES.SetActive(false);
        itemNO.SetActive(false);
        itemLA.SetActive(false);
        SDsma.SetActive(false);
        // Clears entries 0 through 17 of boxjo and boxjo2; any index above 17 keeps its value.
        boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0; boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0;
        boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0; boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
        boxjo2[0] = 0; boxjo2[1] = 0; boxjo2[2] = 0; boxjo2[3] = 0; boxjo2[4] = 0; boxjo2[5] = 0; boxjo2[6] = 0; boxjo2[7] = 0; boxjo2[8] = 0;
        boxjo2[9] = 0; boxjo2[10] = 0; boxjo2[11] = 0; boxjo2[12] = 0; boxjo2[13] = 0; boxjo2[14] = 0; boxjo2[15] = 0; boxjo2[16] = 0; boxjo2[17] = 0;




        // boxsentakuC runs after the arrays are cleared, so it sees empty selections.
        boxsentakuC();
        boON();
        onitem = "なし";

        audioSource.PlayOneShot(itemCPlayer);
        DRfly = 0;
        boON();
    }

    /// <summary>
    /// t4KAI is set only by cRon4 after the card key is used. Before that, tapping the wall only
    /// shows a line of dialogue.
    /// </summary>
    public void TobiraKAI4()
    {
        bokesi();
        if (t4KAI == 1)
        {
            GAt4KAI.SetActive(true);
            tobira5.SetActive(true);
            saki5.SetActive(true);
            audioSource.PlayOneShot(AdoorPlayer);
        }
        else
        {
            SERIHU2x("この壁は・・・扉？？");
        }
    }
    /// <summary>
    /// Moves into room five's door view and enables the nobu5 hotspot that opens the combination
    /// dial; boSjo is set to 1 for this view.
    /// </summary>
    public void Tobira5()//tobira5
    {
        bokesi();
        audioSource.PlayOneShot(idoPlayer);
        ga001.GetComponent<Image>().sprite = ga05tobira;
        nobu5.SetActive(true);
        boSjo = 1;
    }
    /// <summary>
    /// First timed step after the card key: the door background is swapped in 1.5 s after the card
    /// sound.
    /// </summary>
    public void C4ac()
    {
        bokesi();
        ga001.GetComponent<Image>().sprite = ga04tobira;
    }
    /// <summary>
    /// Second step at 3.5 s, showing the same opened-door objects that TobiraKAI4 shows once t4KAI
    /// is 1.
    /// </summary>
    public void C4ac2()
    {
        GAt4KAI.SetActive(true);
        tobira5.SetActive(true);
        saki5.SetActive(true);
        audioSource.PlayOneShot(AdoorPlayer);
    }
    /// <summary>
    /// Japanese-only follow-up: shows the first line and makes tZEN clickable. HINT3 = 1 marks the
    /// first stage of the dialogue sequence that C4ac32 and C4ac33 continue.
    /// </summary>
    public void C4ac31()
    {
        HINT3 = 1;
        xSERIHU2.text = "おおっ！やっぱり扉だったか！";
        SERIHU2.SetActive(true);
        wSERIHU2.SetActive(true);
        tZEN.SetActive(true);
        xtZEN.interactable = true;
    }
    /// <summary>
    /// Second dialogue stage; HINT3 becomes 2.
    /// </summary>
    public void C4ac32()
    {
        xSERIHU.text = "奥は広いなぁ〜";
        xSERIHU2.text = "森が見えてイイ感じゃないか！";
        SERIHU.SetActive(true);
        SERIHU2.SetActive(true);
        wSERIHU.SetActive(true);
        wSERIHU2.SetActive(true);
        HINT3 = 2;
    }
    /// <summary>
    /// Final dialogue stage; HINT3 is set to 99.
    /// </summary>
    public void C4ac33()
    {
        xSERIHU.text = "癒されながら散策してみよう！！";
        xSERIHU2.text = "（続きはCMの後)";
        SERIHU.SetActive(true);
        SERIHU2.SetActive(true);
        wSERIHU.SetActive(true);
        wSERIHU2.SetActive(true);
        HINT3 = 99;
    }
    /// <summary>
    /// Hides the dialogue and tZEN and restores input with boON and boxENon. cRon4 schedules it
    /// directly when LANtoJE is not 0.
    /// </summary>
    public void C4ac3()
    {
        boON();
        tZEN.SetActive(false);
        SERIHU.SetActive(false);
        SERIHU2.SetActive(false);
        wSERIHU.SetActive(false);
        wSERIHU2.SetActive(false);
        boxENon();
    }



    /// <summary>
    /// Handles the card-key door. It acts only while HINT4 is 0, and setting HINT4 to 1 on success
    /// makes later taps do nothing.
    /// </summary>
    public void cRon4()//tobira4
    {
        if (HINT4 == 0)
        {
            // The held item is matched by its exact string in onitem, so this text must match the
            // name used when the card key is picked up.
            if (onitem == "カードキー")
            {
                // Input is turned off here and comes back only through C4ac3 or whatever the
                // dialogue sequence calls later.
                boOFF();
                HINT4 = 1;
                boxEN();
                t4KAI = 1;
                audioSource.PlayOneShot(cardPlayer);
                // Timeline: door sprite at 1.5 s, opened objects at 3.5 s, then dialogue
                // (Japanese) or direct input restore at 3.8 s.
                Invoke("C4ac", 1.5f);
                Invoke("C4ac2", 3.5f);
                if (LANtoJE == 0)//言語日本語
                {
                    Invoke("C4ac31", 3.8f);
                }
                else//言語英語他
                {
                    Invoke("C4ac3", 3.8f);
                }
            }
            else if (LANtoJE == 0)//言語日本語
            {
                xSERIHU2.text = "カードキーが必要っぽいな";
                SERIHU2.SetActive(true);
                wSERIHU2.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Shows the back of room five with the kago5, ten5 and tana5 hotspots. When tenDORE is 1 or 2,
    /// a matching overlay sprite is layered on top; any other value shows no overlay.
    /// </summary>
    public void Oku5()
    {
        bokesi();
        ga001.GetComponent<Image>().sprite = ga05oku;
        kago5.SetActive(true);
        ten5.SetActive(true);
        tana5.SetActive(true);
        audioSource.PlayOneShot(idoPlayer);
        if (tenDORE == 1)
        {
            // In this view, tenDORE 1 uses the r1 overlay and 2 uses r2. Saki5 uses the opposite
            // pairing, so keep the two views consistent when editing either one.
            ga001F1.GetComponent<Image>().sprite = ga05uraXr1;
            ga001F1.SetActive(true);
        }
        else if (tenDORE == 2)
        {
            ga001F1.GetComponent<Image>().sprite = ga05uraXr2;
            ga001F1.SetActive(true);
        }
        boSjo = 2;
    }

    /// <summary>
    /// Bed view; boxP5 is the only hotspot, and boSjo 2 matches the other room-five sub-views.
    /// </summary>
    public void Bed5()
    {
        bokesi();
        ga001.GetComponent<Image>().sprite = ga05bedA;
        boxP5.SetActive(true);
        audioSource.PlayOneShot(idoPlayer);
        boSjo = 2;
        SERIHU2x("森を見ながら昼寝するのもイイなぁ");
    }

    /// <summary>
    /// The seet5 hotspot and GAcuS image are shown only while item2[6] is still 0, so they
    /// disappear once that item has been taken.
    /// </summary>
    public void Cu5()
    {
        bokesi();
        ga001.GetComponent<Image>().sprite = ga05cu;
        audioSource.PlayOneShot(idoPlayer);
        if (item2[6] == 0)
        {
            seet5.SetActive(true);
            GAcuS.SetActive(true);
        }
        boSjo = 2;
    }

    /// <summary>
    /// Main room-five view: the background and optional tenDORE overlay are set, then the three
    /// sub-view hotspots are enabled; boSjo returns to 1.
    /// </summary>
    public void Saki5()
    {
        bokesi();
        audioSource.PlayOneShot(idoPlayer);
        ga001.GetComponent<Image>().sprite = ga05A;
        if (tenDORE == 1)
        {
            // tenDORE 1 selects Ar2 here, the reverse of the r1 pick in Oku5.
            ga001F1.GetComponent<Image>().sprite = ga05Ar2;
            ga001F1.SetActive(true);
        }
        else if (tenDORE == 2)
        {
            ga001F1.GetComponent<Image>().sprite = ga05Ar1;
            ga001F1.SetActive(true);
        }
        if (item2[6] == 0)
        {
            GAzenS.SetActive(true);
        }
        oku5.SetActive(true);
        bed5.SetActive(true);
        cu5.SetActive(true);
        boSjo = 1;
    }
    /// <summary>
    /// Basket view. kago5KAI picks between showing the locked button panel hotspot and showing the
    /// open basket with the Mkagi5 key hotspot.
    /// </summary>
    public void Kago5()
    {
        bokesi();
        audioSource.PlayOneShot(idoPlayer);
        ga001.GetComponent<Image>().sprite = ga05kagoA;
        if (kago5KAI == 0)
        {
            kagoP5.SetActive(true);
            GAkago5.GetComponent<Image>().sprite = ga05kagoB;
            GAkago5.SetActive(true);
        }
        else
        {
            // The closed basket sprite is shown only while item2[7] is 0; Mkagi5 is enabled either
            // way, and Mkey5 handles a hidden GAkago5.
            if (item2[7] == 0)//緑の鍵手に入れる
            {
                GAkago5.GetComponent<Image>().sprite = ga05kagoB;
                GAkago5.SetActive(true);
            }
            Mkagi5.SetActive(true);
        }
        boSjo = 3;
    }
    /// <summary>
    /// Scale view. While ten5KAI is 0 the two pan hotspots appear with a hint that depends on
    /// tSITA5KAI; once it is solved, the final arrangement is drawn from tenDORE.
    /// </summary>
    public void Ten5()
    {
        bokesi();
        audioSource.PlayOneShot(idoPlayer);
        ga001.GetComponent<Image>().sprite = ga05tenA;
        sTANA5.SetActive(true);
        if (ten5KAI == 0)
        {
            tenR5.SetActive(true);
            tenL5.SetActive(true);
            if (tSITA5KAI == 0)
            {
                SERIHUx("デカイ天秤だなぁ");
                SERIHU2x("これって、スマホに書かれてた試練の？");
            }
            else
            {
                SERIHUx("試練、スマホに書かれてたやつだよね、");
                SERIHU2x("りんごを乗せてみよう！");
            }
        }
        else
        {
            SERIHU2x("大変な試練だったな〜");
            sTANA5.SetActive(false);
            // tenDORE decides which pan holds the S objects and which holds the G objects; tenDORE
            // 2 mirrors tenDORE 1.
            if (tenDORE == 1)
            {
                tr0S1.SetActive(true);
                tr0S2.SetActive(true);
                tr0S3.SetActive(true);
                tr0H1.SetActive(true);
                tl0G1.SetActive(true);
                tl0G2.SetActive(true);
                tl0H1.SetActive(true);
            }
            else if (tenDORE == 2)
            {
                tl0S1.SetActive(true);
                tl0S2.SetActive(true);
                tl0S3.SetActive(true);
                tl0H1.SetActive(true);
                tr0G1.SetActive(true);
                tr0G2.SetActive(true);
                tr0H1.SetActive(true);
            }
        }
        // boSjo 12 is the value set for the scale view.
        boSjo = 12;
    }

    /// <summary>
    /// Shelf view; tanaP5 opens the pattern lock.
    /// </summary>
    public void Tana5()
    {
        bokesi();
        ga001.GetComponent<Image>().sprite = ga05tanaAX;
        tanaP5.SetActive(true);
        audioSource.PlayOneShot(idoPlayer);
        boSjo = 3;
    }


    //↓以下カゴ5鍵をあける　ぼたんを押すと光ってフェイド系のgameP計算システム  suziは入れてる数

    public void K5Rkesi()
    {
        // Puts the right button back to its unlit sprite; K5boR schedules this 0.2 s after a
        // press.
        GAkagoR.GetComponent<Image>().sprite = ga05kagoPn;
    }
    public void K5Lkesi()
    {
        GAkagoL.GetComponent<Image>().sprite = ga05kagoPn;
    }
    /// <summary>
    /// The right button flashes and enters a 2 into the basket code.
    /// </summary>
    public void K5boR()
    {
        GAkagoR.GetComponent<Image>().sprite = ga05kagoPy;
        Invoke("K5Rkesi", 0.2f);

        KgamePCounter(2);
    }
    /// <summary>
    /// The left button flashes and enters a 1.
    /// </summary>
    public void K5boL()
    {
        GAkagoL.GetComponent<Image>().sprite = ga05kagoPy;
        Invoke("K5Lkesi", 0.2f);

        KgamePCounter(1);
    }

    /// <summary>
    /// First success step: both buttons light together.
    /// </summary>
    public void KAC1()
    {
        GAkagoL.GetComponent<Image>().sprite = ga05kagoPy;
        GAkagoR.GetComponent<Image>().sprite = ga05kagoPy;
    }
    /// <summary>
    /// Returns to the basket view with the closed basket sprite.
    /// </summary>
    public void KAC2()
    {
        bokesi();
        ga001.GetComponent<Image>().sprite = ga05kagoA;
        GAkago5.GetComponent<Image>().sprite = ga05kagoB;
        GAkago5.SetActive(true);
    }
    /// <summary>
    /// Swaps to the open basket, plays the open sound and enables the key hotspot.
    /// </summary>
    public void KAC3()
    {
        GAkago5.GetComponent<Image>().sprite = ga05kagoD;
        audioSource.PlayOneShot(M5OPPlayer);
        GAkago5.SetActive(true);
        Mkagi5.SetActive(true);
        SERIHU2x("開いた！！");
    }
    /// <summary>
    /// Last step at 2.5 s: general input comes back.
    /// </summary>
    public void KAC4()
    {
        boON();
        boxENon();
    }
    /// <summary>
    /// Records a six-press left/right sequence. KgamePdoko counts presses 0 to 5, and KgamePnum
    /// collects the first five as decimal digits (1 for left, 2 for right).
    /// </summary>
    public void KgamePCounter(int suzi)
    {
        //数値の入力の奴
        audioSource.PlayOneShot(SHboPlayer);

        switch (KgamePdoko)
        {
            // Example: presses 1, 2, 2, 1, 2 give KgamePnum 1, 12, 122, 1221, 12212.
            case 0://12212
                KgamePnum = suzi;
                KgamePdoko = KgamePdoko + 1;
                break;

            case 1:
                KgamePnum = KgamePnum * 10 + suzi;
                KgamePdoko = KgamePdoko + 1;
                break;
            case 2:
                KgamePnum = KgamePnum * 10 + suzi;
                KgamePdoko = KgamePdoko + 1;
                break;
            case 3:
                KgamePnum = KgamePnum * 10 + suzi;
                KgamePdoko = KgamePdoko + 1;
                break;
            case 4:
                KgamePnum = KgamePnum * 10 + suzi;
                KgamePdoko = KgamePdoko + 1;
                break;
            case 5:
                // The sixth press is checked separately and must be a 2, so the full sequence is
                // left, right, right, left, right, right.
                if (KgamePnum == 12212)
                {
                    if (suzi == 2)
                    {
                        audioSource.PlayOneShot(M5OKPlayer);
                        kago5KAI = 1;
                        // Input is disabled and kago5KAI marks the basket solved before the timed
                        // KAC steps run.
                        boOFF();
                        boxEN();
                        Invoke("KAC1", 0.5f);
                        Invoke("KAC2", 1.5f);
                        Invoke("KAC3", 2f);
                        Invoke("KAC4", 2.5f);
                        boSjo = 3;
                    }

                    else
                    {
                        // A wrong sequence sets both counters to 10. From then on every press
                        // falls into default and keeps them at 10, so no new attempt can start
                        // until KagoP5 resets them to 0.
                        KgamePdoko = 10;
                        KgamePnum = 10;
                    }
                }

                else
                {
                    KgamePdoko = 10;
                    KgamePnum = 10;
                }
                break;

            // Keeps a failed entry stuck at 10; this is also where presses land after the success
            // branch, because KgamePdoko stays at 5 there.
            default:
                KgamePdoko = 10;
                KgamePnum = 10;
                break;
        }


    }


    /// <summary>
    /// Opens the basket button panel, shows both buttons unlit and resets the code counters to 0.
    /// This is the only place shown that lets a new attempt begin after a failure.
    /// </summary>
    public void KagoP5()
    {
        bokesi();
        boSjo = 4;
        ga001.GetComponent<Image>().sprite = ga05kagoP;
        k5boL.SetActive(true);
        k5boR.SetActive(true);
        GAkagoL.GetComponent<Image>().sprite = ga05kagoPn;
        GAkagoR.GetComponent<Image>().sprite = ga05kagoPn;
        GAkagoL.SetActive(true);
        GAkagoR.SetActive(true);
        KgamePdoko = 0;
        KgamePnum = 0;
        SERIHUx("カゴに何か入ってるみたいだけど・・");
        SERIHU2x("ボタンで開くタイプかな？");
    }
    /// <summary>
    /// Handles taps on the basket key area. A visible closed basket opens first, and a second tap
    /// on the open basket takes the green key and shows the empty basket.
    /// </summary>
    public void Mkey5()
    {
        if (GAkago5.activeSelf)
        {
            if (GAkago5.GetComponent<Image>().sprite == ga05kagoB)
            {
                audioSource.PlayOneShot(M5OKPlayer);
                GAkago5.GetComponent<Image>().sprite = ga05kagoD;
            }
            else if (GAkago5.GetComponent<Image>().sprite == ga05kagoD)
            {
                // Taking the key sets onitem, adds icon 7 to the inventory and sets item2[7] to 1,
                // which Kago5 uses to stop showing the closed basket.
                GAkago5.GetComponent<Image>().sprite = ga05kagoC;
                onitem = "緑の鍵";
                if (LANtoJE == 0)//言語日本語
                {
                    SERIHUx("鍵を手にいれた");
                    SERIHU2x("緑のキーホルダーがオシャレ");
                }
                itemhiyo();
                itemire(7, simage7);//(icn,image1)
                item2[7] = 1;//正解カウントメモ
            }
        }
        else
        {
            // When GAkago5 is hidden, it is shown directly as the empty basket.
            audioSource.PlayOneShot(M5OKPlayer);
            GAkago5.GetComponent<Image>().sprite = ga05kagoC;
            GAkago5.SetActive(true);
        }
    }

    //↓5棚鍵を模様合わせて開ける
    public void T5U1()
    {
        // Each tap moves this dial one step through PU1, PU2, PU3, PU4 and back to PU1; any other
        // sprite is left unchanged. Every dial method then calls tana5PASS.
        if (GAt5U1.GetComponent<Image>().sprite == tana5PU1)
        {
            GAt5U1.GetComponent<Image>().sprite = tana5PU2;
        }

        else if (GAt5U1.GetComponent<Image>().sprite == tana5PU2)
        {
            GAt5U1.GetComponent<Image>().sprite = tana5PU3;
        }
        else if (GAt5U1.GetComponent<Image>().sprite == tana5PU3)
        {
            GAt5U1.GetComponent<Image>().sprite = tana5PU4;
        }
        else if (GAt5U1.GetComponent<Image>().sprite == tana5PU4)
        {
            GAt5U1.GetComponent<Image>().sprite = tana5PU1;
        }
        tana5PASS();
    }
    public void T5U2()
    {
        if (GAt5U2.GetComponent<Image>().sprite == tana5PU1)
        {
            GAt5U2.GetComponent<Image>().sprite = tana5PU2;
        }

        else if (GAt5U2.GetComponent<Image>().sprite == tana5PU2)
        {
            GAt5U2.GetComponent<Image>().sprite = tana5PU3;
        }
        else if (GAt5U2.GetComponent<Image>().sprite == tana5PU3)
        {
            GAt5U2.GetComponent<Image>().sprite = tana5PU4;
        }
        else if (GAt5U2.GetComponent<Image>().sprite == tana5PU4)
        {
            GAt5U2.GetComponent<Image>().sprite = tana5PU1;
        }
        tana5PASS();
    }
    public void T5U3()
    {
        if (GAt5U3.GetComponent<Image>().sprite == tana5PU1)
        {
            GAt5U3.GetComponent<Image>().sprite = tana5PU2;
        }

        else if (GAt5U3.GetComponent<Image>().sprite == tana5PU2)
        {
            GAt5U3.GetComponent<Image>().sprite = tana5PU3;
        }
        else if (GAt5U3.GetComponent<Image>().sprite == tana5PU3)
        {
            GAt5U3.GetComponent<Image>().sprite = tana5PU4;
        }
        else if (GAt5U3.GetComponent<Image>().sprite == tana5PU4)
        {
            GAt5U3.GetComponent<Image>().sprite = tana5PU1;
        }
        tana5PASS();
    }
    public void T5S1()
    {
        // The S dials cycle the same way through PS1 to PS4 before the shared check.
        if (GAt5S1.GetComponent<Image>().sprite == tana5PS1)
        {
            GAt5S1.GetComponent<Image>().sprite = tana5PS2;
        }

        else if (GAt5S1.GetComponent<Image>().sprite == tana5PS2)
        {
            GAt5S1.GetComponent<Image>().sprite = tana5PS3;
        }
        else if (GAt5S1.GetComponent<Image>().sprite == tana5PS3)
        {
            GAt5S1.GetComponent<Image>().sprite = tana5PS4;
        }
        else if (GAt5S1.GetComponent<Image>().sprite == tana5PS4)
        {
            GAt5S1.GetComponent<Image>().sprite = tana5PS1;
        }
        tana5PASS();
    }
    public void T5S2()
    {
        if (GAt5S2.GetComponent<Image>().sprite == tana5PS1)
        {
            GAt5S2.GetComponent<Image>().sprite = tana5PS2;
        }

        else if (GAt5S2.GetComponent<Image>().sprite == tana5PS2)
        {
            GAt5S2.GetComponent<Image>().sprite = tana5PS3;
        }
        else if (GAt5S2.GetComponent<Image>().sprite == tana5PS3)
        {
            GAt5S2.GetComponent<Image>().sprite = tana5PS4;
        }
        else if (GAt5S2.GetComponent<Image>().sprite == tana5PS4)
        {
            GAt5S2.GetComponent<Image>().sprite = tana5PS1;
        }
        tana5PASS();
    }
    public void T5S3()
    {
        if (GAt5S3.GetComponent<Image>().sprite == tana5PS1)
        {
            GAt5S3.GetComponent<Image>().sprite = tana5PS2;
        }

        else if (GAt5S3.GetComponent<Image>().sprite == tana5PS2)
        {
            GAt5S3.GetComponent<Image>().sprite = tana5PS3;
        }
        else if (GAt5S3.GetComponent<Image>().sprite == tana5PS3)
        {
            GAt5S3.GetComponent<Image>().sprite = tana5PS4;
        }
        else if (GAt5S3.GetComponent<Image>().sprite == tana5PS4)
        {
            GAt5S3.GetComponent<Image>().sprite = tana5PS1;
        }
        tana5PASS();
    }


    /// <summary>
    /// First shelf-open step: back to the shelf view with boSjo 3.
    /// </summary>
    public void T5ac1()
    {
        bokesi();
        ga001.GetComponent<Image>().sprite = ga05tanaAX;
        boSjo = 3;
    }
    /// <summary>
    /// Shows the opened shelf and enables the kagami5 hotspot.
    /// </summary>
    public void T5ac2()
    {
        GAtana5.GetComponent<Image>().sprite = ga05tanaXX;
        GAtana5.SetActive(true);
        kagami5.SetActive(true);
    }

    /// <summary>
    /// Restores input once the shelf reveal has finished.
    /// </summary>
    public void T5ac3()
    {
        boON();
        boxENon();
    }
    /// <summary>
    /// Runs after every dial tap: the tick sound always plays, then all six sprites are compared
    /// against the solution.
    /// </summary>
    public void tana5PASS()
    {

        audioSource.PlayOneShot(H5Player);
        // Starting from TanaP5's reset (all dials at 1), the solution needs U1 once, U2 twice, U3
        // once, S1 not at all, S2 once and S3 twice.
        if (GAt5U1.GetComponent<Image>().sprite == tana5PU2
            && GAt5U2.GetComponent<Image>().sprite == tana5PU3
            && GAt5U3.GetComponent<Image>().sprite == tana5PU2
            && GAt5S1.GetComponent<Image>().sprite == tana5PS1
            && GAt5S2.GetComponent<Image>().sprite == tana5PS2
            && GAt5S3.GetComponent<Image>().sprite == tana5PS3)
        {
            // tana5KAI is set at once, so reopening the shelf afterwards takes the solved branch
            // of TanaP5.
            boOFF();
            boxEN();
            audioSource.PlayOneShot(H5OKPlayer);
            tana5KAI = 1;
            Invoke("T5ac1", 1.2f);
            Invoke("T5ac2", 2.7f);
            Invoke("T5ac3", 3.2f);
        }
    }
    /// <summary>
    /// While the shelf is locked, every visit resets all six dials to their first sprite and shows
    /// them. Once solved, it shows the open shelf, with the mirror only if item2[8] is still 0.
    /// </summary>
    public void TanaP5()
    {
        if (tana5KAI == 0)
        {
            bokesi();
            boSjo = 5;
            ga001.GetComponent<Image>().sprite = ga05tanaPX;
            GAt5S1.GetComponent<Image>().sprite = tana5PS1;
            GAt5S2.GetComponent<Image>().sprite = tana5PS1;
            GAt5S3.GetComponent<Image>().sprite = tana5PS1;
            GAt5U1.GetComponent<Image>().sprite = tana5PU1;
            GAt5U2.GetComponent<Image>().sprite = tana5PU1;
            GAt5U3.GetComponent<Image>().sprite = tana5PU1;
            GAt5S1.SetActive(true);
            GAt5S2.SetActive(true);
            GAt5S3.SetActive(true);
            GAt5U1.SetActive(true);
            GAt5U2.SetActive(true);
            GAt5U3.SetActive(true);
            t5U1.SetActive(true);
            t5U2.SetActive(true);
            t5U3.SetActive(true);
            t5S1.SetActive(true);
            t5S2.SetActive(true);
            t5S3.SetActive(true);
            SERIHU2x("これは・・・何の模様だろう？？");
        }
        else
        {
            audioSource.PlayOneShot(hikiAOPlayer);
            if (item2[8] == 0)
            {
                GAtana5.GetComponent<Image>().sprite = ga05tanaXX;
                kagami5.SetActive(true);
            }
            else
            {
                GAtana5.GetComponent<Image>().sprite = ga05tanaBX;
            }
            GAtana5.SetActive(true);
        }
    }

    /// <summary>
    /// Takes the mirror: it hides the hotspot, shows the empty shelf and stores item 8 the same way
    /// Mkey5 stores the key.
    /// </summary>
    public void Kagami5()
    {
        kagami5.SetActive(false);
        GAtana5.GetComponent<Image>().sprite = ga05tanaBX;
        onitem = "鏡";
        if (LANtoJE == 0)//言語日本語
        {
            SERIHUx("鏡を手に入れた");
            SERIHU2x("身だしなみもチェックしとくか");
        }
        itemhiyo();
        itemire(8, simage8);//(icn,image1)
        item2[8] = 1;//正解カウントメモ
    }

    //↓以下F2とF3の間扉でUI出し
    public void TB5ac1()
    {
        // First door-open step: shows the closed-door background for 1.5 s.
        bokesi();
        ga001.GetComponent<Image>().sprite = ga05tobira;
    }
    /// <summary>
    /// Second step at 3 s: moves to the next room's view, enables its hotspots and restores input.
    /// </summary>
    public void TB5ac2()
    {
        ga001.GetComponent<Image>().sprite = ga06A;
        mado6.SetActive(true);
        audioSource.PlayOneShot(OP5doorPlayer);
        taru6.SetActive(true);
        boON();
        boxENon();
        SERIHUx("ここは酒蔵なのか！");
        SERIHU2x("い〜い感じのお酒の匂い");
    }

    /// <summary>
    /// Steps one dial of the four-digit door lock. suzi is the dial index, 1 to 4.
    /// </summary>
    public void T5PASS(int suzi)
    {
        audioSource.PlayOneShot(x5doorPlayer);
        // The digit wraps after 9, so a dial at 9 goes to 0 and one at 4 goes to 5.
        if (t5Pnum[suzi] == 9)
        {
            t5Pnum[suzi] = 0;
        }
        else
        {
            t5Pnum[suzi] = t5Pnum[suzi] + 1;
        }
        // Only entries 1 to 4 are displayed; entry 0 has no label.
        xP5la1.text = t5Pnum[1].ToString();
        xP5la2.text = t5Pnum[2].ToString();
        xP5la3.text = t5Pnum[3].ToString();
        xP5la4.text = t5Pnum[4].ToString();


        // Entry 0 must be 0, which Nobu5 sets and no shown button changes, so the working target
        // is 3, 5, 9, 4 on dials 1 to 4.
        if (t5Pnum[0] == 0 && t5Pnum[1] == 3 && t5Pnum[2] == 5 && t5Pnum[3] == 9 && t5Pnum[4] == 4)
        {
            // tobira5KAI makes later visits to Nobu5 go straight to the opened room.
            boOFF();
            boxEN();
            audioSource.PlayOneShot(OK5doorPlayer);
            tobira5KAI = 1;
            Invoke("TB5ac1", 1.5f);
            Invoke("TB5ac2", 3f);
        }
    }
    /// <summary>
    /// While the door is locked, each visit resets all five entries and the labels to 0 and shows
    /// the dials. After it is solved, it shows the next room directly; boSjo is 6 either way.
    /// </summary>
    public void Nobu5()
    {
        bokesi();
        if (tobira5KAI == 0)
        {
            ga001.GetComponent<Image>().sprite = ga05tP;
            t5Pnum[0] = 0;
            t5Pnum[1] = 0;
            t5Pnum[2] = 0;
            t5Pnum[3] = 0;
            t5Pnum[4] = 0;
            xP5la1.text = "0";
            xP5la2.text = "0";
            xP5la3.text = "0";
            xP5la4.text = "0";
            P5la1.SetActive(true);
            P5la2.SetActive(true);
            P5la3.SetActive(true);
            P5la4.SetActive(true);
            P5bo1.SetActive(true);
            P5bo2.SetActive(true);
            P5bo3.SetActive(true);
            P5bo4.SetActive(true);
            SERIHU2x("数字を合わせれば開くかな？");
            boSjo = 6;
        }
        else
        {
            ga001.GetComponent<Image>().sprite = ga06A;
            mado6.SetActive(true);
            taru6.SetActive(true);
            audioSource.PlayOneShot(OP5doorPlayer);
            SERIHU2x("い〜い感じのお酒の匂い");
            boSjo = 6;
        }
    }
    /// <summary>
    /// One wrapper per dial button, so each can be wired in the UI without arguments.
    /// </summary>
    public void p5bo1()
    {
        T5PASS(1);
    }
    public void p5bo2()
    {
        T5PASS(2);
    }
    public void p5bo3()
    {
        T5PASS(3);
    }
    public void p5bo4()
    {
        T5PASS(4);
    }

}
