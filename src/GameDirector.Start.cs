/*
 * Sets up the scene when it loads and redraws the room for the current view. Start connects both
 * ad movie utilities to the shared onStartPlaying handler and initializes them, picks a language
 * index, and caches audio sources and Animation components. It then restores saved progress from
 * PlayerPrefs, turns the saved slot codes into the box strings with boxINkara, refreshes the first
 * six slots with sitem, and swaps text and sprites for the chosen language. A final pass grants
 * any apple item whose flags show it as earned but that is in no slot, and leaves the title
 * controls showing with viewIDO at 1. boRLseniGO clears the view with gazouKESI and then shows the
 * background and objects for viewIDO, and idoSkesi shows boR and boL and hides boS.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameDirector : MonoBehaviour
{



    /// <summary>
    /// Unity calls Start once before the first frame. The order of its steps matters: the
    /// system-based LANtoJE must exist before the saved value is read, because it is used as the
    /// default there; box must be filled before sitem, the xbox6 check and the apple pass, because
    /// all three read it.
    /// </summary>
    void Start()
    {
        // GameObject.Find only returns active objects with exactly this name, and it returns null
        // if there is none. The GetComponent call on the next line then throws, so the scene must
        // contain this object.
        GameObject rewardObj = GameObject.Find ("AdfurikunMovieRewardUtility");
        rewardUtility = rewardObj.GetComponent<AdfurikunMovieRewardUtility> ();
        // The reward and interstitial utilities both get the same onStartPlaying handler. Each
        // handler is assigned before its initialize call.
        rewardUtility.onStartPlaying = onStartPlaying;
        rewardUtility.initializeMovieReward ();

        GameObject interstitialObj = GameObject.Find ("AdfurikunMovieInterstitialUtility");
        interstitialUtility = interstitialObj.GetComponent<AdfurikunMovieInterstitialUtility> ();
        interstitialUtility.onStartPlaying = onStartPlaying;
        interstitialUtility.initializeMovieInterstitial ();



        // A Japanese system language gives 0, which falls to the Japanese branch below. Every
        // other system language gives 1, the English branch, so Chinese and Korean are reached
        // only through a saved LANtoJE of 2 or 3.
        if (Application.systemLanguage != SystemLanguage.Japanese)//端末国日本いがいなら
            { LANtoJE = 1; }
        else { LANtoJE = 0; }


        // GAstart is given gaSTART in every language; only GAstart2 is switched per language in
        // the branch below.
        GAstart.GetComponent<Image>().sprite = gaSTART;

        // GetComponents returns the AudioSources in their order on this GameObject. Fewer than
        // five would throw at the index below, and reordering them in the inspector changes which
        // sound each field plays.
        AudioSource[] sounds = GetComponents<AudioSource>();
        audioSource = sounds[0];//SE
        audioSourceW = sounds[1];//SEたんす
        audioSourceT = sounds[2];//SEコインもらう
        audioSourceM = sounds[3];//SE上海ボール
        audioSourceC = sounds[4];//Call

        // The Animation components are fetched once here and kept in fields for other methods.
        // Unity's GetComponent returns null when the object has no Animation, so every object
        // named here needs one.
        wwwA = www.GetComponent<Animation>();
        hA = GAHOWgame.GetComponent<Animation>();
        lastWA = GAlastW.GetComponent<Animation>();
        endA = GAendBO.GetComponent<Animation>();
        FrontA = GAFRONT2.GetComponent<Animation>();
        CallA = GAFRONT.GetComponent<Animation>();
        Fs1A = FRONTs1.GetComponent<Animation>();
        Fs2A = FRONTs2.GetComponent<Animation>();
        FsA= FRONTboS.GetComponent<Animation>();
        FlA = FRONTboL.GetComponent<Animation>();
        FoA = FRONTboO.GetComponent<Animation>();
        FrA = FRONTboR.GetComponent<Animation>();
        FwA = GAFRONTw.GetComponent<Animation>();
        FnA = FRONTnamae.GetComponent<Animation>();
        FnoA = FboNO.GetComponent<Animation>();
        FyesA = FboYES.GetComponent<Animation>();
        Asma1 = GAsma01.GetComponent<Animation>();
        Asma2 = GAsma02.GetComponent<Animation>();
        Asma3 = GAsma03.GetComponent<Animation>();
        Asma4 = GAsma04.GetComponent<Animation>();
        Asma5 = GAsma05.GetComponent<Animation>();
        Asma0 = GAsma00.GetComponent<Animation>();
        AsmaD = GAsmaDO.GetComponent<Animation>();

        Ashdr = SHdrone.GetComponent<Animation>();
        Adrga2 = gaDRga2.GetComponent<Animation>();
        Adrga3 = gaDRga3.GetComponent<Animation>();
        AdrL = DRlbo.GetComponent<Animation>();
        AdrR = DRrbo.GetComponent<Animation>();

        // PlayerPrefs.GetInt returns 0 for a key never saved, so on a first run every item3 and
        // item2 entry is 0. The key strings are literal text such as "item3[0]", and the code that
        // writes these values must use the same text. Both arrays need at least 26 entries.
        item3[0] = PlayerPrefs.GetInt("item3[0]");
        item3[1] = PlayerPrefs.GetInt("item3[1]");
        item3[2] = PlayerPrefs.GetInt("item3[2]");
        item3[3] = PlayerPrefs.GetInt("item3[3]");
        item3[4] = PlayerPrefs.GetInt("item3[4]");
        item3[5] = PlayerPrefs.GetInt("item3[5]");
        item3[6] = PlayerPrefs.GetInt("item3[6]");
        item3[7] = PlayerPrefs.GetInt("item3[7]");
        item3[8] = PlayerPrefs.GetInt("item3[8]");
        item3[9] = PlayerPrefs.GetInt("item3[9]");
        item3[10] = PlayerPrefs.GetInt("item3[10]");
        item3[11] = PlayerPrefs.GetInt("item3[11]");
        item3[12] = PlayerPrefs.GetInt("item3[12]");
        item3[13] = PlayerPrefs.GetInt("item3[13]");
        item3[14] = PlayerPrefs.GetInt("item3[14]");
        item3[15] = PlayerPrefs.GetInt("item3[15]");
        item3[16] = PlayerPrefs.GetInt("item3[16]");
        item3[17] = PlayerPrefs.GetInt("item3[17]");
        item3[18] = PlayerPrefs.GetInt("item3[18]");
        item3[19] = PlayerPrefs.GetInt("item3[19]");
        item3[20] = PlayerPrefs.GetInt("item3[20]");
        item3[21] = PlayerPrefs.GetInt("item3[21]");
        item3[22] = PlayerPrefs.GetInt("item3[22]");
        item3[23] = PlayerPrefs.GetInt("item3[23]");
        item3[24] = PlayerPrefs.GetInt("item3[24]");
        item3[25] = PlayerPrefs.GetInt("item3[25]");
        item2[0] = PlayerPrefs.GetInt("item2[0]");
        item2[1] = PlayerPrefs.GetInt("item2[1]");
        item2[2] = PlayerPrefs.GetInt("item2[2]");
        item2[3] = PlayerPrefs.GetInt("item2[3]");
        item2[4] = PlayerPrefs.GetInt("item2[4]");
        item2[5] = PlayerPrefs.GetInt("item2[5]");
        item2[6] = PlayerPrefs.GetInt("item2[6]");
        item2[7] = PlayerPrefs.GetInt("item2[7]");
        item2[8] = PlayerPrefs.GetInt("item2[8]");
        item2[9] = PlayerPrefs.GetInt("item2[9]");
        item2[10] = PlayerPrefs.GetInt("item2[10]");
        item2[11] = PlayerPrefs.GetInt("item2[11]");
        item2[12] = PlayerPrefs.GetInt("item2[12]");
        item2[13] = PlayerPrefs.GetInt("item2[13]");
        item2[14] = PlayerPrefs.GetInt("item2[14]");
        item2[15] = PlayerPrefs.GetInt("item2[15]");
        item2[16] = PlayerPrefs.GetInt("item2[16]");
        item2[17] = PlayerPrefs.GetInt("item2[17]");
        item2[18] = PlayerPrefs.GetInt("item2[18]");
        item2[19] = PlayerPrefs.GetInt("item2[19]");
        item2[20] = PlayerPrefs.GetInt("item2[20]");
        item2[21] = PlayerPrefs.GetInt("item2[21]");
        item2[22] = PlayerPrefs.GetInt("item2[22]");
        item2[23] = PlayerPrefs.GetInt("item2[23]");
        item2[24] = PlayerPrefs.GetInt("item2[24]");
        item2[25] = PlayerPrefs.GetInt("item2[25]");


        // The saved slot codes for slots 0 to 17 are read here and turned into box strings further
        // down; an unsaved slot reads as 0.
        boxIN0 = PlayerPrefs.GetInt("boxIN0");
        boxIN1 = PlayerPrefs.GetInt("boxIN1");
        boxIN2 = PlayerPrefs.GetInt("boxIN2");
        boxIN3 = PlayerPrefs.GetInt("boxIN3");
        boxIN4 = PlayerPrefs.GetInt("boxIN4");
        boxIN5 = PlayerPrefs.GetInt("boxIN5");
        boxIN6 = PlayerPrefs.GetInt("boxIN6");
        boxIN7 = PlayerPrefs.GetInt("boxIN7");
        boxIN8 = PlayerPrefs.GetInt("boxIN8");
        boxIN9 = PlayerPrefs.GetInt("boxIN9");
        boxIN10 = PlayerPrefs.GetInt("boxIN10");
        boxIN11 = PlayerPrefs.GetInt("boxIN11");
        boxIN12 = PlayerPrefs.GetInt("boxIN12");
        boxIN13 = PlayerPrefs.GetInt("boxIN13");
        boxIN14 = PlayerPrefs.GetInt("boxIN14");
        boxIN15 = PlayerPrefs.GetInt("boxIN15");
        boxIN16 = PlayerPrefs.GetInt("boxIN16");
        boxIN17 = PlayerPrefs.GetInt("boxIN17");
        itemboxABC = PlayerPrefs.GetInt("itemboxABC");
        // A saved language replaces the one just taken from the system language; with no save yet
        // the system's choice is kept.
        LANtoJE = PlayerPrefs.GetInt("LANtoJE", LANtoJE);

        // Every progress counter read here also defaults to 0 when its key has never been written.
        hatu00 = PlayerPrefs.GetInt("hatu00");
        HINTdoco = PlayerPrefs.GetInt("HINTdoco");
        HINTdoco2 = PlayerPrefs.GetInt("HINTdoco2");
        HINTdoco3 = PlayerPrefs.GetInt("HINTdoco3");
        HINTdoco4 = PlayerPrefs.GetInt("HINTdoco4");
        CALL00 = PlayerPrefs.GetInt("CALL00");
        tokeiKAI = PlayerPrefs.GetInt("tokeiKAI");
        tokeiDire = PlayerPrefs.GetInt("tokeiDire");
        tana1KAI = PlayerPrefs.GetInt("tana1KAI");
        tana4KAI = PlayerPrefs.GetInt("tana4KAI");
        nawa2KAI = PlayerPrefs.GetInt("nawa2KAI");
        SHpassKAI = PlayerPrefs.GetInt("SHpassKAI");
        t4KAI = PlayerPrefs.GetInt("t4KAI");
        kago5KAI = PlayerPrefs.GetInt("kago5KAI");
        tana5KAI = PlayerPrefs.GetInt("tana5KAI");
        tobira5KAI = PlayerPrefs.GetInt("tobira5KAI");
        hako5KAI = PlayerPrefs.GetInt("hako5KAI");
        kagi2KAI = PlayerPrefs.GetInt("kagi2KAI");
        ten5KAI = PlayerPrefs.GetInt("ten5KAI");
        tSITA5KAI = PlayerPrefs.GetInt("tSITA5KAI");
        zinKAI = PlayerPrefs.GetInt("zinKAI");

        tenDORE = PlayerPrefs.GetInt("tenDORE");
        tegamiHHH = PlayerPrefs.GetInt("tegamiHHH");
        HINT3 = PlayerPrefs.GetInt("HINT3");
        HINT4 = PlayerPrefs.GetInt("HINT4");



        // boxINkara turns each saved int into the string kept in box. The later checks compare
        // these strings with "空" and with the apple names, so they see only what boxINkara
        // returns. box needs 18 entries.
        box[0] = boxINkara(boxIN0);
        box[1] = boxINkara(boxIN1);
        box[2] = boxINkara(boxIN2);
        box[3] = boxINkara(boxIN3);
        box[4] = boxINkara(boxIN4);
        box[5] = boxINkara(boxIN5);
        box[6] = boxINkara(boxIN6);
        box[7] = boxINkara(boxIN7);
        box[8] = boxINkara(boxIN8);
        box[9] = boxINkara(boxIN9);
        box[10] = boxINkara(boxIN10);
        box[11] = boxINkara(boxIN11);
        box[12] = boxINkara(boxIN12);
        box[13] = boxINkara(boxIN13);
        box[14] = boxINkara(boxIN14);
        box[15] = boxINkara(boxIN15);
        box[16] = boxINkara(boxIN16);
        box[17] = boxINkara(boxIN17);

        // Only slots 0 to 5 are refreshed here, each paired with its own box object; slots 6 and
        // up are not passed to sitem in this method.
        sitem(0, box0);
        sitem(1, box1);
        sitem(2, box2);
        sitem(3, box3);
        sitem(4, box4);
        sitem(5, box5);

        // The empty branch leaves xbox6 untouched when all of slots 6 to 11 are "空". If any one of
        // them holds something else, for example box[9] == "りんごS1", xbox6 becomes interactable.
        // Slots 12 to 17 play no part in this test.
        if ((box[6] == "空") && (box[7] == "空") && (box[8] == "空") && (box[9] == "空") && (box[10] == "空") && (box[11] == "空"))
        { }
        else { xbox6.interactable = true; }


        // The branches match LANtoJE values 1, 2 and 3, and any other value, including 0 or an
        // unexpected saved number, takes the final Japanese branch. Each branch sets the same set
        // of sprites and texts, so a UI element added to one branch needs adding to all four.
        if (LANtoJE == 1) //英語とってくる準備９つ
        {
            GAstart2.GetComponent<Image>().sprite = gaSTART2E;
            titemYES.text = "YES";
            titemNO.text = "NO";
            rYES.text = "YES";
            rNO.text = "NO";
            GAlastW.GetComponent<Image>().sprite = GAlastWE;
            op1.GetComponent<Image>().sprite = opE1;
            op2.GetComponent<Image>().sprite = opE2;
            op3.GetComponent<Image>().sprite = opE3;
            op4.GetComponent<Image>().sprite = opE4;
            GAendBO.GetComponent<Image>().sprite = LASTboE;
            GAHOWgame.GetComponent<Image>().sprite = howE;
            GAmenu.GetComponent<Image>().sprite = gaMENUE;
            FRONTboO.GetComponent<Image>().sprite = gaFRONTboOE;
            FboYES.GetComponent<Image>().sprite = gaFyesE;
            FboNO.GetComponent<Image>().sprite = gaFnoE;
            xFRONTnamae.text = "Owner";
        }
        else if (LANtoJE == 2)
        {   //中文とってくる準備９つ
            GAstart2.GetComponent<Image>().sprite = gaSTART2C;
            titemYES.text = "是";
            titemNO.text = "没有";
            rYES.text = "是";
            rNO.text = "没有";
            GAlastW.GetComponent<Image>().sprite = GAlastWC;
            op1.GetComponent<Image>().sprite = opC1;
            op2.GetComponent<Image>().sprite = opC2;
            op3.GetComponent<Image>().sprite = opC3;
            op4.GetComponent<Image>().sprite = opC4;
            GAendBO.GetComponent<Image>().sprite = LASTboC;
            GAHOWgame.GetComponent<Image>().sprite = howC;
            GAmenu.GetComponent<Image>().sprite = gaMENUC;
            FRONTboO.GetComponent<Image>().sprite = gaFRONTboOE;
            FboYES.GetComponent<Image>().sprite = gaFyesC;
            FboNO.GetComponent<Image>().sprite = gaFnoC;
            xFRONTnamae.text = "经理";
        }
        else if (LANtoJE == 3)
        {   //韓国語とってくる準備９つ
            GAstart2.GetComponent<Image>().sprite = gaSTART2K;
            titemYES.text = "예";
            titemNO.text = "아니";
            rYES.text = "예";
            rNO.text = "아니";
            GAlastW.GetComponent<Image>().sprite = GAlastWK;
            op1.GetComponent<Image>().sprite = opK1;
            op2.GetComponent<Image>().sprite = opK2;
            op3.GetComponent<Image>().sprite = opK3;
            op4.GetComponent<Image>().sprite = opK4;
            GAendBO.GetComponent<Image>().sprite = LASTboK;
            GAHOWgame.GetComponent<Image>().sprite = howK;
            GAmenu.GetComponent<Image>().sprite = gaMENUK;
            FRONTboO.GetComponent<Image>().sprite = gaFRONTboOE;
            FboYES.GetComponent<Image>().sprite = gaFyesK;
            FboNO.GetComponent<Image>().sprite = gaFnoK;
            xFRONTnamae.text = "관리인";
        }
        else // 日本語とってくる準備９つ
        {
            GAstart2.GetComponent<Image>().sprite = gaSTART2J;
            titemYES.text = "はい";
            titemNO.text = "いいえ";
            rYES.text = "はい";
            rNO.text = "いいえ";
            GAlastW.GetComponent<Image>().sprite = GAlastWJ;
            op1.GetComponent<Image>().sprite = GAop1;
            op2.GetComponent<Image>().sprite = GAop2;
            op3.GetComponent<Image>().sprite = GAop3;
            op4.GetComponent<Image>().sprite = GAop4;
            GAendBO.GetComponent<Image>().sprite = LASTbo;
            GAHOWgame.GetComponent<Image>().sprite = howJ;
            GAmenu.GetComponent<Image>().sprite = gaMENU;
            FRONTboO.GetComponent<Image>().sprite = gaFRONTboO;
            FboYES.GetComponent<Image>().sprite = gaFyes;
            FboNO.GetComponent<Image>().sprite = gaFno;
            xFRONTnamae.text = "オーナー";
        }



        // These values are zeroed on every start rather than loaded, so they do not carry over
        // between sessions. appR and appL need at least four entries. onitem starts as "なし", the
        // same value it is reset to after the apple pass.
        appR[0] = 0; appR[1] = 0;appR[2] = 0; appR[3] = 0;
        appL[0] = 0; appL[1] = 0;appL[2] = 0; appL[3] = 0;
        RX = 0; ZX = 0; LX = 0;
        onitem = "なし";

        // りんご３つもらうかのーろんり げ-む せ-ぶ する
        if (item2[21] == 0) //口臭がとれてないとき
        {
            // Every apple block below follows one rule: item2[n] == 1 with item3[n] == 0 means the
            // apple is earned but not yet confirmed. If its name is in any of the 18 slots, only
            // item3[n] is set. Otherwise it is handed over through itemireON. Example: item2[13] =
            // 1, item3[13] = 0, and no slot holds "りんごS1", so itemireON(13, simage13) runs and
            // both flags end at 1. On the next start the outer condition is false, so nothing is
            // granted twice in one pass.
            if ((item2[12] == 1) && (item3[12] == 0))//マッサージ取ってるけど使ってないりんごRとき
            {
                if ((box[0] == "りんごR") || (box[1] == "りんごR") || (box[2] == "りんごR") || (box[3] == "りんごR") || (box[4] == "りんごR") || (box[5] == "りんごR") || (box[6] == "りんごR") || (box[7] == "りんごR") || (box[8] == "りんごR") || (box[9] == "りんごR") || (box[10] == "りんごR") || (box[11] == "りんごR") || (box[12] == "りんごR") || (box[13] == "りんごR") || (box[14] == "りんごR") || (box[15] == "りんごR") || (box[16] == "りんごR") || (box[17] == "りんごR"))
                {
                    item3[12] = 1;//ということで りんごそのままセ-ブ
                }
                else if (item2[18] == 1)
                {
                    item3[12] = 1;//台所の魚とるときにとったならりんごそのままセ-ブ
                }
                else//はじめてもらう りんごそのまま
                {
                    // onitem is set before itemireON is called, so that call runs with the item
                    // name in place; it is reset to "なし" once all grants are done.
                    onitem = "りんごR";
                    itemireON(12, simage12);
                    // Both flags are set after itemireON returns, so they end at 1 whatever that
                    // call does with them.
                    item2[12] = 1;
                    item3[12] = 1;
                }
            }


            // Unlike the R apple, this and the later apple blocks have no alternative flag that
            // skips the grant: the slot search alone decides between confirming and granting.
            if ((item2[13] == 1) && (item3[13] == 0))
            {
                if ((box[0] == "りんごS1") || (box[1] == "りんごS1") || (box[2] == "りんごS1") || (box[3] == "りんごS1") || (box[4] == "りんごS1") || (box[5] == "りんごS1") || (box[6] == "りんごS1") || (box[7] == "りんごS1") || (box[8] == "りんごS1") || (box[9] == "りんごS1") || (box[10] == "りんごS1") || (box[11] == "りんごS1") || (box[12] == "りんごS1") || (box[13] == "りんごS1") || (box[14] == "りんごS1") || (box[15] == "りんごS1") || (box[16] == "りんごS1") || (box[17] == "りんごS1"))
                {
                    item3[13] = 1;
                }
                else//はじめてもらう りんごS1
                {
                    onitem = "りんごS1";
                    itemireON(13, simage13);
                    item2[13] = 1;
                    item3[13] = 1;
                }
            }
            // Same rule as the block above, for index 14 and "りんごS2".
            if ((item2[14] == 1) && (item3[14] == 0))
            {
                if ((box[0] == "りんごS2") || (box[1] == "りんごS2") || (box[2] == "りんごS2") || (box[3] == "りんごS2") || (box[4] == "りんごS2") || (box[5] == "りんごS2") || (box[6] == "りんごS2") || (box[7] == "りんごS2") || (box[8] == "りんごS2") || (box[9] == "りんごS2") || (box[10] == "りんごS2") || (box[11] == "りんごS2") || (box[12] == "りんごS2") || (box[13] == "りんごS2") || (box[14] == "りんごS2") || (box[15] == "りんごS2") || (box[16] == "りんごS2") || (box[17] == "りんごS2"))
                {
                    item3[14] = 1;
                }
                else//はじめてもらう りんごS2
                {
                    onitem = "りんごS2";
                    itemireON(14, simage14);
                    item2[14] = 1;
                    item3[14] = 1;
                }
            }
            // Same rule for index 15 and "りんごS3".
            if ((item2[15] == 1) && (item3[15] == 0))
            {
                if ((box[0] == "りんごS3") || (box[1] == "りんごS3") || (box[2] == "りんごS3") || (box[3] == "りんごS3") || (box[4] == "りんごS3") || (box[5] == "りんごS3") || (box[6] == "りんごS3") || (box[7] == "りんごS3") || (box[8] == "りんごS3") || (box[9] == "りんごS3") || (box[10] == "りんごS3") || (box[11] == "りんごS3") || (box[12] == "りんごS3") || (box[13] == "りんごS3") || (box[14] == "りんごS3") || (box[15] == "りんごS3") || (box[16] == "りんごS3") || (box[17] == "りんごS3"))
                {
                    item3[15] = 1;
                }
                else//はじめてもらう りんごS3
                {
                    onitem = "りんごS3";
                    itemireON(15, simage15);
                    item2[15] = 1;
                    item3[15] = 1;
                }
            }
            // Same rule for index 16 and "りんごG1".
            if ((item2[16] == 1) && (item3[16] == 0))
            {
                if ((box[0] == "りんごG1") || (box[1] == "りんごG1") || (box[2] == "りんごG1") || (box[3] == "りんごG1") || (box[4] == "りんごG1") || (box[5] == "りんごG1") || (box[6] == "りんごG1") || (box[7] == "りんごG1") || (box[8] == "りんごG1") || (box[9] == "りんごG1") || (box[10] == "りんごG1") || (box[11] == "りんごG1") || (box[12] == "りんごG1") || (box[13] == "りんごG1") || (box[14] == "りんごG1") || (box[15] == "りんごG1") || (box[16] == "りんごG1") || (box[17] == "りんごG1"))
                {
                    item3[16] = 1;
                }
                else//はじめてもらう りんごG1
                {
                    onitem = "りんごG1";
                    itemireON(16, simage16);
                    item2[16] = 1;
                    item3[16] = 1;
                }
            }
            // Same rule for index 17 and "りんごG2".
            if ((item2[17] == 1) && (item3[17] == 0))
            {
                if ((box[0] == "りんごG2") || (box[1] == "りんごG2") || (box[2] == "りんごG2") || (box[3] == "りんごG2") || (box[4] == "りんごG2") || (box[5] == "りんごG2") || (box[6] == "りんごG2") || (box[7] == "りんごG2") || (box[8] == "りんごG2") || (box[9] == "りんごG2") || (box[10] == "りんごG2") || (box[11] == "りんごG2") || (box[12] == "りんごG2") || (box[13] == "りんごG2") || (box[14] == "りんごG2") || (box[15] == "りんごG2") || (box[16] == "りんごG2") || (box[17] == "りんごG2"))
                {
                    item3[17] = 1;
                }
                else//はじめてもらう りんごG2
                {
                    onitem = "りんごG2";
                    itemireON(17, simage17);
                    item2[17] = 1;
                    item3[17] = 1;
                }
            }
            // Same rule for index 18 and "りんごH1". A grant here sets item2[18] only after the R
            // apple block has already run in this pass.
            if ((item2[18] == 1) && (item3[18] == 0))
            {
                if ((box[0] == "りんごH1") || (box[1] == "りんごH1") || (box[2] == "りんごH1") || (box[3] == "りんごH1") || (box[4] == "りんごH1") || (box[5] == "りんごH1") || (box[6] == "りんごH1") || (box[7] == "りんごH1") || (box[8] == "りんごH1") || (box[9] == "りんごH1") || (box[10] == "りんごH1") || (box[11] == "りんごH1") || (box[12] == "りんごH1") || (box[13] == "りんごH1") || (box[14] == "りんごH1") || (box[15] == "りんごH1") || (box[16] == "りんごH1") || (box[17] == "りんごH1"))
                {
                    item3[18] = 1;
                }
                else//はじめてもらう りんごH1
                {
                    onitem = "りんごH1";
                    itemireON(18, simage18);
                    item2[18] = 1;
                    item3[18] = 1;
                }
            }
            // Same rule for index 19 and "りんごH2".
            if ((item2[19] == 1) && (item3[19] == 0))
            {
                if ((box[0] == "りんごH2") || (box[1] == "りんごH2") || (box[2] == "りんごH2") || (box[3] == "りんごH2") || (box[4] == "りんごH2") || (box[5] == "りんごH2") || (box[6] == "りんごH2") || (box[7] == "りんごH2") || (box[8] == "りんごH2") || (box[9] == "りんごH2") || (box[10] == "りんごH2") || (box[11] == "りんごH2") || (box[12] == "りんごH2") || (box[13] == "りんごH2") || (box[14] == "りんごH2") || (box[15] == "りんごH2") || (box[16] == "りんごH2") || (box[17] == "りんごH2"))
                {
                    item3[19] = 1;
                }
                else//はじめてもらう りんごH2
                {
                    onitem = "りんごH2";
                    itemireON(19, simage19);
                    item2[19] = 1;
                    item3[19] = 1;
                }
            }
            // This runs even when no apple was granted, so onitem leaves the pass as "なし" either
            // way.
            onitem = "なし";
        }




        // Start ends on the title state: the room buttons and ga001 are hidden, the title controls
        // are shown, and viewIDO is 1. The first call to boRLseniGO therefore draws view 1.
        boL.SetActive(false);
        boR.SetActive(false);
        boS.SetActive(false);
        ga001.SetActive(false);
        boSjo = 0;
        viewIDO = 1;
        LANGE.SetActive(true);
        MORE.SetActive(true);
        REVIEW.SetActive(true);
        hazimekara.SetActive(true);
        START.SetActive(true);












    }

    /// <summary>
    /// gazouKESI runs first so that objects from the previous view do not stay on screen. viewIDO
    /// then chooses one of four views; any value outside 1 to 4 leaves only that clearing done.
    /// Only view 1 calls idoSkesi here, and the other views leave the buttons as they already are.
    /// Example: viewIDO == 3 sets ga03A and turns on e3, hidari3 and tobira3.
    /// </summary>
    public void boRLseniGO()
    {
        gazouKESI();

        if (viewIDO == 1)
        {
            idoSkesi();
            ga001.GetComponent<Image>().sprite = ga01A;
            tokei1.SetActive(true);
            mado1.SetActive(true);
            hidari1.SetActive(true);
            // tokeiDire is checked before tokeiKAI, so a tokeiDire of 1 shows ga01tMA whatever
            // tokeiKAI holds. Example: tokeiDire 0 and tokeiKAI 2 fall through to ga01tMC, and
            // tokeiDire 0 and tokeiKAI 0 give ga01tMB.
            if (tokeiDire == 1)
            {
                ga001F1.GetComponent<Image>().sprite = ga01tMA;
                ga001F1.SetActive(true);
            }
            else if (tokeiKAI == 0)
            {
                ga001F1.GetComponent<Image>().sprite = ga01tMB;
                ga001F1.SetActive(true);
            }
            else
            {
                ga001F1.GetComponent<Image>().sprite = ga01tMC;
                ga001F1.SetActive(true);
            }
        }
        else if (viewIDO == 2)
        {
            ga001.GetComponent<Image>().sprite = ga02A;
            // ga001F1 is set and shown only when nawa2KAI is 0; for any other value this branch
            // does not touch it.
            if (nawa2KAI == 0)
            {
                ga001F1.GetComponent<Image>().sprite = ga02ZENnawa;
                ga001F1.SetActive(true);
            }
            TV2.SetActive(true);
            ue2.SetActive(true);
            tanaL2.SetActive(true);
            tanaR2.SetActive(true);
        }
        else if (viewIDO == 3)
        {
            ga001.GetComponent<Image>().sprite = ga03A;
            e3.SetActive(true);
            hidari3.SetActive(true);
            tobira3.SetActive(true);
        }
        else if (viewIDO == 4)
        {
            ga001.GetComponent<Image>().sprite = ga04A;
            tobira4.SetActive(true);
            CR4.SetActive(true);
            tukue4.SetActive(true);
        }
    }

    /// <summary>
    /// Shows both side buttons and hides boS. boRLseniGO calls it for view 1, and it takes no part
    /// in the other views.
    /// </summary>
    public void idoSkesi()
    {
        boR.SetActive(true);
        boL.SetActive(true);
        boS.SetActive(false);

    }
}
