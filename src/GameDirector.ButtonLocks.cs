/*
 * Switches whether scene Buttons can be clicked, and shows or hides item-slot GameObjects, through
 * fields of a partial MonoBehaviour that are declared outside these lines. boOFF writes false and
 * boON writes true to Button.interactable over long lists of fields, so a caller can block the
 * listed buttons during a sequence and release them afterwards. boxEN and boxENon do the same for
 * the slot buttons xbox0 to xbox6. boxONOFF reads the string array box and the page number
 * itemboxABC to decide which of six slot objects are visible, and boxsentakuC and itemkesi hide
 * the cursor images and the picked-up item image. The methods hold no state of their own, so every
 * result depends on field values set elsewhere.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameDirector : MonoBehaviour
{
    // ===============================
    //          🔍【ボタンカット】
    // ===============================
    public void boOFF()
    {
        //menuButtun
        xmenu.interactable = false;
        //push〈〉
        xboR.interactable = false;
        // Setting interactable to false leaves each GameObject active and visible; it only stops
        // clicks and moves the Selectable to its disabled transition. Every field here must be
        // assigned, because the first unassigned one throws an exception. When that happens, the
        // buttons before it stay disabled and every button after it in this method is left
        // untouched.
        xboL.interactable = false;
        // xboS is locked together with xboR and xboL under one heading, so the three move as a
        // group here and in boON.
        xboS.interactable = false;

        //0.スキップボタン
        xMUSICoffon.interactable = false;

        //0.1カーテン（開）
        xCR4.interactable = false;
        //0.2扉（入）
        xtobira4.interactable = false;
        //0.3机
        xtukue4.interactable = false;

        //1.1時計
        xtokei1.interactable = false;
        //1.2電話
        xhidari1.interactable = false;
        //1.3黄色ボタン（TM1)
        xTM1bo1.interactable = false;
        //1.4緑ボタン（TM2）
        xTM2bo2.interactable = false;
        //1.5青ボタン(TM)
        xTMbo3.interactable = false;
        //1.6緑青ボタン(TM)
        xTMbo4.interactable = false;
        //1.7緑長針
        xtokeiG1.interactable = false;
        //1.8青短針
        xtokeiM1.interactable = false;
        //1.9棚（真ん中）
        xtana1.interactable = false;
        //1.10棚(下）
        xtanaN1.interactable = false;
        //1.11鍵
        xCMbo1.interactable = false;
        //1.12銀ボタン（左）
        xTANA1bo1.interactable = false;
        //1.13銀ボタン（中）
        xTANA1bo2.interactable = false;
        //1.14銀ボタン（右）
        xTANA1bo3.interactable = false;
        //1.15ボタン（下）
        xdenti1.interactable = false;

        //2.1タンス
        xtanaR2.interactable = false;
        //2.2クッキー缶
        xue2.interactable = false;
        //2.3ペアテレビ
        xTV2.interactable = false;
        //2.4本棚（隠された金庫）
        xtanaL2.interactable = false;
        //2.5目玉オブジェクト
        xtZEN.interactable = false;
        //2.6窓(黄色い玉があった場所)
        xmado1.interactable = false;
        
        //3.1スマホ
        xcall3.interactable = false;
        //3.2暗号
        xnobu3.interactable = false;
        //3.3「隠し3」
        xhidari3.interactable = false;
        //3.4「秘密3」
        xtobira3.interactable = false;
        //3.5脱出キー
        xe3.interactable = false;
        //3.6四柱推命部屋
        xpass3.interactable = false;
        //3.7本棚（ペア３が本とバツ印）
        xtanaLbo2.interactable = false;
        //3.8コード用ボタン（赤丸赤）
        xAmbo1.interactable = false;
        //3.9コード用ボタン（赤丸）
        xAmbo2.interactable = false;
        //3.10コード用ボタン（白丸白黒）
        xAmbo3.interactable = false;
        //3.11コード用ボ告（白丸）
        xAmbo4.interactable = false;

        //3.12テレビの前の机
        xnobuT3.interactable = false;
        //3.13・テレビの横机
        xrimocon2.interactable = false;

        //3.14・TV
        xcall3.interactable = false;

        //3.15ペアカーテン横棚
        xtanaRbo2.interactable = false;
        //3.16ペアカーテン
        xsumaho3.interactable = false;

        //3.17通常カーテン（入横テーブル）
        xnobu3.interactable = false;
        //3.18本棚が倒れたところ
        xtorii3.interactable = false;
        //3.19通常カーテン（テーブルの横のカーテン）
        xtell3.interactable = false;
        //3.20/入横横
        xhidari3.interactable = false;

        //出口４（テーブルの横のカーテン）
        xsaki5.interactable = false;

        //4.30・扉（入）
        xtobira5.interactable = false;
        //4.31・扉(テーブル入口扉)
        xtobiraKAI4.interactable = false;

        //5.1カーテン(開)
        xCRon4.interactable = false;
        //5.2扉(開)
        xoku5.interactable = false;
        // xcu5 and xbed5 have no heading of their own and are switched together with xoku5. When
        // you change which objects lock, treat unlabeled lines as part of the group above them.
        xcu5.interactable = false;
        xbed5.interactable = false;

        //5.3カレンダー(中)
        xkago5.interactable = false;
        //5.4十字架
        xten5.interactable = false;
        //5.5経過(中)
        xtana5.interactable = false;
        //5.6黄色い棚
        xk5boR.interactable = false;
        // xk5boL is locked as a pair with xk5boR under the same heading.
        xk5boL.interactable = false;
        //5.7カレンダー(右)
        xkagoP5.interactable = false;

        //50.眺めのヒント
        xMkagi5.interactable = false;

        //5.8手カーテン
        xseet5.interactable = false;
        //5.9鍵カーテンmac
        xrinEN.interactable = false;

        //5.9扉"5"の右
        xtana5.interactable = false;
        //5.10扉"5"の下
        xt5U1.interactable = false;
        // xt5U1 to xt5U3 share the single 5.10 heading and are switched together, both here and in
        // boON.
        xt5U2.interactable = false;
        xt5U3.interactable = false;
        //5.11引き出し1〜5
        xt5S1.interactable = false;
        // xt5S2 and xt5S3 belong with xt5S1 under the 5.11 heading.
        xt5S2.interactable = false;
        xt5S3.interactable = false;
        //5.12カーテン(入）
        xtanaP5.interactable = false;
        //5.13／本棚のシークレット
        xkagami5.interactable = false;
        //5.14箱bbb
        xP5bo1.interactable = false;
        // xP5bo2 to xP5bo4 complete the four-button set that starts with xP5bo1 under the 5.14
        // heading.
        xP5bo2.interactable = false;
        xP5bo3.interactable = false;
        xP5bo4.interactable = false;
        //5.16机RR
        xnobu5.interactable = false;

        //6.17机の中棚
        xmado6.interactable = false;
        //6.18机の中棚<
        xmadoZEN6.interactable = false;
        //6.19机の中棚<
        xtaru6.interactable = false;

        //7.01箱
        xboxP5.interactable = false;
        //7.02黄棚ボタン上
        xB5bo1.interactable = false;
        //7.03黄棚上ボタン
        xB5bo2.interactable = false;
        //7.04黄棚ボタン左
        xB5bo3.interactable = false;
        //7.05黄棚ボタン右
        xB5bo4.interactable = false;
        //7.06薬棚
        xsTANA5.interactable = false;
        //7.07十字架→テーブルの鍵
        xMK2.interactable = false;
        //開
        xtenR5.interactable = false;
        //開
        xtenL5.interactable = false;

        //7.08コードカーテン赤四同時赤ボタン
        xSERrL5.interactable = false;
        //7.09コードカーテン黄
        xSELrR5.interactable = false;
        //7.10コードカーテン緑
        xSELrS5.interactable = false;
        //7.11手の中の絵中央
        xSELrC5.interactable = false;

        //7.12コード赤四
        xSELr2L5.interactable = false;
        //7.13コード赤三
        xSELr2R5.interactable = false;
        // 7.14 「りんごを置く場所が9つあるぞ・・・。」 
        xrinEY.interactable = false;
        // 7.15 「鍵穴がある・・・。」 
        xbarcode5.interactable = false;

        //8.1 箱のbear
        xDRrbo.interactable = false;
        // 8.2 箱のplum
        xDRfbo.interactable = false;
        // 8.3 箱のpig
        xDRlbo.interactable = false;

        // The lines from here to the end of the method have no headings. Each assignment is
        // independent and the whole method runs inside one call, so the place of these lines in
        // the list changes nothing the player sees.
        xtanaLO2.interactable = false;
        xCMhe.interactable = false;

        // boON also releases the six xtR fields together, but lists them before the 7.08 group
        // rather than at the end. Match the two methods by field name, not by position.
        xtRs1.interactable = false;
        xtRg2.interactable = false;
        xtRs3.interactable = false;
        xtRg4.interactable = false;
        xtRr5.interactable = false;
        xtRs6.interactable = false;
    }

    // ===============================
    //          🔍【ボタンアクト】
    // ===============================

    public void boON()
    {
        //menuButtun
        xmenu.interactable = true;
        //push〈
        xboR.interactable = true;
        // boON repeats boOFF's field list with true instead of false. Any field added to one
        // method needs a matching line in the other, or that button keeps the wrong state after a
        // boOFF-then-boON sequence.
        xboL.interactable = true;
        //push選
        xboS.interactable = true;
        //0.スキップボタン
        xMUSICoffon.interactable = true;

        //0.1カーテン（開）
        xCR4.interactable = true;
        //0.2扉（入）
        xtobira4.interactable = true;
        //0.3机
        xtukue4.interactable = true;

        //1.1時計
        xtokei1.interactable = true;
        //1.2電話
        xhidari1.interactable = true;
        //1.3黄色ボタン（TM1)
        xTM1bo1.interactable = true;
        //1.4緑ボタン（TM2）
        xTM2bo2.interactable = true;
        //1.5青ボタン(TM)
        xTMbo3.interactable = true;
        //1.6緑青ボタン(TM)
        xTMbo4.interactable = true;
        //1.7緑長針
        xtokeiG1.interactable = true;
        //1.8青短針
        xtokeiM1.interactable = true;
        //1.9棚（真ん中）
        xtana1.interactable = true;
        //1.10棚(下）
        xtanaN1.interactable = true;
        //1.11鍵
        xCMbo1.interactable = true;
        //1.12銀ボタン（左）
        xTANA1bo1.interactable = true;
        //1.13銀ボタン（中）
        xTANA1bo2.interactable = true;
        //1.14銀ボタン（右）
        xTANA1bo3.interactable = true;
        //1.15ボタン（下）
        xdenti1.interactable = true;

        //2.1タンス
        xtanaR2.interactable = true;
        //2.2クッキー缶
        xue2.interactable = true;
        //2.3ペアテレビ
        xTV2.interactable = true;
        //2.4本棚（隠された金庫）
        xtanaL2.interactable = true;

        //3.1スマホ
        xcall3.interactable = true;
        //3.2暗号
        xnobu3.interactable = true;
        //3.3「隠し3」
        xhidari3.interactable = true;
        //3.4「秘密3」
        xtobira3.interactable = true;
        //3.5脱出キー
        xe3.interactable = true;
        //3.6四柱推命部屋
        xpass3.interactable = true;
        //3.7本棚（ペア３が本とバツ印）
        xtanaLbo2.interactable = true;
        //3.8コード用ボタン（赤丸赤）
        xAmbo1.interactable = true;
        //3.9コード用ボタン（赤丸）
        xAmbo2.interactable = true;
        //3.10コード用ボタン（白丸白黒）
        xAmbo3.interactable = true;
        //3.11コード用ボタン（白丸）
        xAmbo4.interactable = true;

        //3.12テレビの前の机
        xnobuT3.interactable = true;
        //3.13・テレビの横機
        xrimocon2.interactable = true;

        //3.14・TV
        xcall3.interactable = true;

        //3.15ペアカーテン横棚
        xtanaRbo2.interactable = true;
        //3.16ペアカーテン
        xsumaho3.interactable = true;

        //3.17通常カーテン（入横テーブル）
        xnobu3.interactable = true;
        //3.18本棚が倒れたところ
        xtorii3.interactable = true;
        //3.19通常カーテン（テーブルの横のカーテン）
        xtell3.interactable = true;
        //3.20/入横横
        xhidari3.interactable = true;

        //出口４（テーブルの横のカーテン）
        xsaki5.interactable = true;

        //4.30・扉（入）
        xtobira5.interactable = true;
        //4.31・扉(テーブル入口扉)
        xtobiraKAI4.interactable = true;


        //5.1カーテン(開)
        xCRon4.interactable = true;
        //5.2扉(開)
        xoku5.interactable = true;
        // xcu5 and xbed5 are released with xoku5, just as boOFF locks them with it.
        xcu5.interactable = true;
        xbed5.interactable = true;
        //5.3カレンダー(中)
        xkago5.interactable = true;
        //5.4十字架
        xten5.interactable = true;
        //5.5経過(中)
        xtana5.interactable = true;
        //5.6黄色い棚
        xk5boR.interactable = true;
        // Released as a pair with xk5boR, matching the pair that boOFF locks.
        xk5boL.interactable = true;
        //5.7カレンダー(右)
        xkagoP5.interactable = true;

        //50.眺めのヒント
        xMkagi5.interactable = true;

        //5.8手カーテン
        xseet5.interactable = true;
        //5.9鍵カーテンmac
        xrinEN.interactable = true;

        //5.9扉"5"の右
        xtana5.interactable = true;
        //5.10扉"5"の下
        xt5U1.interactable = true;
        xt5U2.interactable = true;
        xt5U3.interactable = true;
        //5.11引き出し1〜5
        xt5S1.interactable = true;
        xt5S2.interactable = true;
        xt5S3.interactable = true;
        //5.12カーテン(入）
        xtanaP5.interactable = true;
        //5.13／本棚のシークレット
        xkagami5.interactable = true;
        //5.14箱bbb
        xP5bo1.interactable = true;
        xP5bo2.interactable = true;
        xP5bo3.interactable = true;
        xP5bo4.interactable = true;
        //5.16机RR
        xnobu5.interactable = true;
        //6.17机の中棚
        xmado6.interactable = true;
        //6.18机の中棚<
        xmadoZEN6.interactable = true;
        //6.19机の引き出し
        xtaru6.interactable = true;

        //7.01箱
        xboxP5.interactable = true;
        //7.02黄棚ボタン上
        xB5bo1.interactable = true;
        //7.03黄棚上ボタン
        xB5bo2.interactable = true;
        //7.04黄棚ボタン左
        xB5bo3.interactable = true;
        //7.05黄棚ボタン右
        xB5bo4.interactable = true;
        //7.06薬棚
        xsTANA5.interactable = true;
        //7.07十字架→テーブルの鍵
        xMK2.interactable = true;
        //開
        xtenR5.interactable = true;
        //開
        xtenL5.interactable = true;

        // Here the xtR buttons sit in the middle of the 7.x group, while boOFF lists them after
        // the 8.x items. Every line only writes true, so their position has no effect.
        xtRs1.interactable = true;
        xtRg2.interactable = true;
        xtRs3.interactable = true;
        xtRg4.interactable = true;
        xtRr5.interactable = true;
        xtRs6.interactable = true;
        //7.08コードカーテン赤四
        xSERrL5.interactable = true;
        //7.09コードカーテン黄
        xSELrR5.interactable = true;
        //7.10コードカーテン緑
        xSELrS5.interactable = true;
        //7.11手の中の絵中央
        xSELrC5.interactable = true;
        //7.12コード赤四
        xSELr2L5.interactable = true;
        //7.13コード赤三
        xSELr2R5.interactable = true;
        //7.14コードボ
        xbarcode5.interactable = true;
        // 7.15 「りんごを置く場所が9つあるぞ・・・。」 
        xrinEY.interactable = true;

        //8.1 箱のbear
        xtZEN.interactable = true;
        // xtZEN and xmado1 come under the 8.1 heading here, while boOFF locks them in the 2.x
        // group next to xtanaL2.
        xmado1.interactable = true;
        xDRrbo.interactable = true;
        // 8.2 箱のplum
        xDRfbo.interactable = true;
        // 8.3 箱のpig
        xDRlbo.interactable = true;

        // As in boOFF, these unlabeled fields close the list.
        xtanaLO2.interactable = true;
        xCMhe.interactable = true;
        xSELrR5.interactable = true;
        xSELrS5.interactable = true;
        xSELrC5.interactable = true;
    }

    // ===============================
    //          🔍【ボタンアクト】
    // ===============================
    //01箱ボタンアクト
    public void boxENon()
    {
        // The first six slot buttons are enabled without any check, whatever the contents of box.
        xbox0.interactable = true;
        xbox1.interactable = true;
        xbox2.interactable = true;
        xbox3.interactable = true;
        xbox4.interactable = true;
        xbox5.interactable = true;
        // The seventh button, xbox6, depends on the six entries box[6] to box[11], which boxONOFF
        // shows as page 1. If all six equal the marker "空", xbox6 is not written at all and keeps
        // its earlier state. For example, after boxEN has set it to false with every one of those
        // entries "空", it stays false; if box[9] holds any other string, it becomes true. A null
        // entry does not equal "空", so it counts as filled. box must hold at least 12 entries, or
        // this line throws IndexOutOfRangeException.
        if (box[6] == "空" && box[7] == "空" && box[8] == "空" && box[9] == "空" && box[10] == "空" && box[11] == "空")
        {
            //何もしない
        }
        else
        {
            xbox6.interactable = true;
        }
    }
    //02箱ボタンカット
    public void boxEN()
    {
        // Unlike boxENon, this disables xbox6 without checking anything. So after boxEN followed
        // by boxENon, xbox6 is usable again only when page 1 has an entry other than "空".
        xbox0.interactable = false;
        xbox1.interactable = false;
        xbox2.interactable = false;
        xbox3.interactable = false;
        xbox4.interactable = false;
        xbox5.interactable = false;
        xbox6.interactable = false;
    }

    // ===============================
    //          【アイテムON OFF】
    // ===============================
    //アイテム箱
    public void boxONOFF()
    {
        //スマホ使うか否か
        if (itemboxABC == 0)
        {
            // itemboxABC picks which six entries of box drive the same six GameObjects box0 to
            // box5: 0 uses box[0] to box[5], 1 uses box[6] to box[11], and 2 uses box[12] to
            // box[17]. Each object is hidden when its entry equals "空" and shown otherwise. A
            // value outside 0 to 2 matches no branch and leaves all six objects as they were.
            if (box[0] == "空")
            {
                box0.SetActive(false);
            }
            else
            {
                box0.SetActive(true);
            }
            if (box[1] == "空")
            {
                box1.SetActive(false);
            }
            else
            {
                box1.SetActive(true);
            }
            if (box[2] == "空")
            {
                box2.SetActive(false);
            }
            else
            {
                box2.SetActive(true);
            }
            if (box[3] == "空")
            {
                box3.SetActive(false);
            }
            else
            {
                box3.SetActive(true);
            }
            if (box[4] == "空")
            {
                box4.SetActive(false);
            }
            else
            {
                box4.SetActive(true);
            }
            if (box[5] == "空")
            {
                box5.SetActive(false);
            }
            else
            {
                box5.SetActive(true);
            }
        }
        //MAC使用アイテム
        if (itemboxABC == 1)
        {
            // With itemboxABC at 1 the index is shifted by six, so box[6] controls box0. For
            // example, if box[9] is "空" and box[10] holds an item name, box3 is hidden and box4 is
            // shown.
            if (box[6] == "空")
            {
                box0.SetActive(false);
            }
            else
            {
                box0.SetActive(true);
            }
            if (box[7] == "空")
            {
                box1.SetActive(false);
            }
            else
            {
                box1.SetActive(true);
            }
            if (box[8] == "空")
            {
                box2.SetActive(false);
            }
            else
            {
                box2.SetActive(true);
            }
            if (box[9] == "空")
            {
                box3.SetActive(false);
            }
            else
            {
                box3.SetActive(true);
            }
            if (box[10] == "空")
            {
                box4.SetActive(false);
            }
            else
            {
                box4.SetActive(true);
            }
            if (box[11] == "空")
            {
                box5.SetActive(false);
            }
            else
            {
                box5.SetActive(true);
            }

        }
        //NFT授与アイテム
        if (itemboxABC == 2)
        {
            // Page 2 needs box to hold at least 18 entries. A shorter array throws here, before
            // any of this page's six objects is updated. String == compares by value, so a "空"
            // built elsewhere at run time still matches.
            if (box[12] == "空")
            {
                box0.SetActive(false);
            }
            else
            {
                box0.SetActive(true);
            }
            if (box[13] == "空")
            {
                box1.SetActive(false);
            }
            else
            {
                box1.SetActive(true);
            }
            if (box[14] == "空")
            {
                box2.SetActive(false);
            }
            else
            {
                box2.SetActive(true);
            }
            if (box[15] == "空")
            {
                box3.SetActive(false);
            }
            else
            {
                box3.SetActive(true);
            }
            if (box[16] == "空")
            {
                box4.SetActive(false);
            }
            else
            {
                box4.SetActive(true);
            }
            if (box[17] == "空")
            {
                box5.SetActive(false);
            }
            else
            {
                box5.SetActive(true);
            }
        }
    }


    //アイテムカーソル初期化
    public void boxsentakuC()
    {
        // This hides seven objects, boxha0 to boxha6, the same count as the xbox0 to xbox6
        // buttons. Only visibility changes; no field that records a chosen slot is reset here.
        boxha0.SetActive(false);
        boxha1.SetActive(false);
        boxha2.SetActive(false);
        boxha3.SetActive(false);
        boxha4.SetActive(false);
        boxha5.SetActive(false);
        boxha6.SetActive(false);
    }

    //入手アイテム画像消去
    public void itemkesi()
    {
        // Only itemgazou is deactivated. SetActive(false) on an object that is already inactive
        // has no further effect, so repeated calls leave the same result.
        itemgazou.SetActive(false);
    }
}
