/*
 * Holds GameDirector's inventory and puzzle-state arrays, along with UI helpers that close the
 * item view, show timed speech lines, toggle groups of buttons and hide the scene. Inventory slots
 * in box hold item names as strings. SAVE turns each name into a number through boxINhe and writes
 * it to PlayerPrefs under fixed keys, together with item2 and a set of flag fields. boxINkara maps
 * such a number back to a name. Batu closes the item view and clears the slot selection arrays,
 * while bokesi hides a long list of scene objects and saves after setting hatu00 to 1.
 */
using UnityEngine;
using UnityEngine.UI;//UIを使用するための宣言

public partial class GameDirector : MonoBehaviour
{
    /// <summary>
    /// Item names in a fixed order, where the name at index i has code i + 1 in boxINhe and
    /// boxINkara. For example, item[0] "電池" is code 1 and item[21] "ドアノブ" is code 22. Codes 23 to
    /// 25 have names in those mappings but no entry in this array.
    /// </summary>
    public string[] item = {"電池", "ナイフ", "リモコン","リモコン２",  "スマホ", "カードキー","赤シート","緑の鍵","鏡","ドローン","スマドロ",
        "手紙","りんごR","りんごS1","りんごS2","りんごS3","りんごG1","りんごG2","りんごH1","りんごH2","スマドロ２","ドアノブ"};
    /// <summary>
    /// Has 26 entries, one more than the highest item code of 25, and SAVE writes each entry under
    /// the key "item2[i]".
    /// </summary>
    public int[] item2 = new int[26];
    public int[] item3 = new int[26];
    public int HINT= 1;
    /// <summary>
    /// Eighteen inventory slots holding item names, with "空" marking an empty slot; boxINhe turns
    /// "空" into 0 when saving.
    /// </summary>
    public string[] box = { "空", "空", "空", "空","空","空","空","空","空","空","空","空","空","空","空","空","空","空"};
    /// <summary>
    /// One entry per box slot; Batu sets every entry of this array and of boxjo2 to 0.
    /// </summary>
    public int[] boxjo = new int[18];
    public int[] boxjo2 = new int[18];
    /// <summary>
    /// Starts as "なし", and Batu puts it back to "なし" when the item view closes.
    /// </summary>
    public string onitem ="なし";
    public int viewIDO = 1;//いどう
    public int[] appR = new int[4];
    public int[] appL = new int[4];
    public int[] hako1Pnum = new int[4];
    int[] TANA1PASS = new int[4];
    public int[] hako4Pnum = new int[5];
    public int[] t5Pnum = new int[5];
    /// <summary>
    /// The letters A to Z in order, so eigo[i] is the letter at position i: eigo[0] is "A" and
    /// eigo[25] is "Z".
    /// </summary>
    public string[] eigo = { "A", "B", "C","D","E","F","G","H","I","J","K","L","M",
                                   "N","O","P","Q","R","S","T","U","V","W","X","Y","Z"};
    public int[] appZ = new int[4];
    public int[] appZs = new int[4];
    public int[] DRrood = new int[6];



    /// <summary>
    /// Closes the item view by hiding its panels, yes/no buttons and both speech lines, clearing
    /// all 18 entries of boxjo and boxjo2, and then handing over to boxsentakuC and boON before
    /// resetting onitem and playing itemCPlayer once.
    /// </summary>
    public void Batu()
    {
        itemZEN.SetActive(false);
        batu.SetActive(false);
        batuG.SetActive(false);
        waku.SetActive(false);
        itemgazou.SetActive(false);
        SERIHU.SetActive(false); SERIHU2.SetActive(false); wSERIHU.SetActive(false); wSERIHU2.SetActive(false);
        itemLA.SetActive(false);
        witemLA.SetActive(false);
        itemYES.SetActive(false); itemNO.SetActive(false);
        // The entries are cleared before boxsentakuC and boON are called, so those calls see every
        // entry as 0.
        boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0; boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0;
        boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0; boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
        boxjo2[0] = 0; boxjo2[1] = 0; boxjo2[2] = 0; boxjo2[3] = 0; boxjo2[4] = 0; boxjo2[5] = 0; boxjo2[6] = 0; boxjo2[7] = 0; boxjo2[8] = 0;
        boxjo2[9] = 0; boxjo2[10] = 0; boxjo2[11] = 0; boxjo2[12] = 0; boxjo2[13] = 0; boxjo2[14] = 0; boxjo2[15] = 0; boxjo2[16] = 0;
        boxjo2[17] = 0;
        boxsentakuC();
        boON();
        onitem = "なし";
        audioSource.PlayOneShot(itemCPlayer);
    }

    /// <summary>
    /// Hides both speech lines and their backgrounds together. It is called by name through Invoke
    /// in SERIHUx and SERIHU2x, so renaming it breaks those timed hides without any compile error.
    /// </summary>
    private void SERIHUkesi()
    {
        SERIHU.SetActive(false);
        SERIHU2.SetActive(false);
        wSERIHU.SetActive(false);
        wSERIHU2.SetActive(false);
    }

    void dami()
    {
        damidami = 1;
    }

    /// <summary>
    /// Shows suzi on the first speech line only when LANtoJE is 0; with any other value the call
    /// does nothing at all. The hide runs through SERIHUkesi, which also clears the second line, so
    /// showing this line can end a second line shown shortly before.
    /// </summary>
    private void SERIHUx(string suzi)
    {
        if (LANtoJE == 0)
        {
            xSERIHU.text = suzi;
            SERIHU.SetActive(true);
            wSERIHU.SetActive(true);
            // Invoke takes the method name and a delay in seconds; calling again within 7 seconds
            // queues another hide instead of replacing the earlier one.
            Invoke("SERIHUkesi", 7f);
        }
    }

    /// <summary>
    /// Works like SERIHUx but fills xSERIHU2 and shows SERIHU2 with its background; the scheduled
    /// SERIHUkesi hides both lines, not just this one.
    /// </summary>
    private void SERIHU2x(string suzi2)
    {
        if (LANtoJE == 0)
        {
            xSERIHU2.text = suzi2;
            SERIHU2.SetActive(true);
            wSERIHU2.SetActive(true);
            Invoke("SERIHUkesi", 7f);
        }
    }

    /// <summary>
    /// Maps an item name to its save code by exact string match. "空" gives 0, the 22 names of item
    /// give 1 to 22 in the same order, "ポンプ", "ストロー" and "コルク" give 23 to 25, and any other string,
    /// including null, gives 99. For example, "鏡" is item[8] and gives 9.
    /// </summary>
    private int boxINhe(string boxNKAMI)
    {
        if(boxNKAMI=="空") { return 0;}
        if (boxNKAMI == "電池") { return 1; }
        if (boxNKAMI == "ナイフ") { return 2; }
        if (boxNKAMI == "リモコン") { return 3; }
        if (boxNKAMI == "リモコン２") { return 4; }
        if (boxNKAMI == "スマホ") { return 5; }
        if (boxNKAMI == "カードキー") { return 6; }
        if (boxNKAMI == "赤シート") { return 7; }
        if (boxNKAMI == "緑の鍵") { return 8; }
        if (boxNKAMI == "鏡") { return 9; }
        if (boxNKAMI == "ドローン") { return 10; }
        if (boxNKAMI == "スマドロ") { return 11; }
        if (boxNKAMI == "手紙") { return 12; }
        if (boxNKAMI == "りんごR") { return 13; }
        if (boxNKAMI == "りんごS1") { return 14; }
        if (boxNKAMI == "りんごS2") { return 15; }
        if (boxNKAMI == "りんごS3") { return 16; }
        if (boxNKAMI == "りんごG1") { return 17; }
        if (boxNKAMI == "りんごG2") { return 18; }
        if (boxNKAMI == "りんごH1") { return 19; }
        if (boxNKAMI == "りんごH2") { return 20; }
        if (boxNKAMI == "スマドロ２") { return 21; }
        if (boxNKAMI == "ドアノブ") { return 22; }
        if (boxNKAMI == "ポンプ") { return 23; }
        if (boxNKAMI == "ストロー") { return 24; }
        if (boxNKAMI == "コルク") { return 25; }
        // 99 has no name in boxINkara, so a slot saved as 99 reads back as "空".
        return 99;
    }

    /// <summary>
    /// Inverse of boxINhe for codes 0 to 25. Any other code, including 99 and negatives, yields
    /// "空", so boxINkara(boxINhe(name)) returns the name itself for every known name and "空" for
    /// anything else.
    /// </summary>
    private string boxINkara(int boxINdore)
    {
        if (boxINdore == 0) { return "空"; }
        if (boxINdore == 1) { return "電池"; }
        if (boxINdore == 2) { return "ナイフ"; }
        if (boxINdore == 3) { return "リモコン"; }
        if (boxINdore == 4) { return "リモコン２"; }
        if (boxINdore == 5) { return "スマホ"; }
        if (boxINdore == 6) { return "カードキー"; }
        if (boxINdore == 7) { return "赤シート"; }
        if (boxINdore == 8) { return "緑の鍵"; }
        if (boxINdore == 9) { return "鏡"; }
        if (boxINdore == 10) { return "ドローン"; }
        if (boxINdore == 11) { return "スマドロ"; }
        if (boxINdore == 12) { return "手紙"; }
        if (boxINdore == 13) { return "りんごR"; }
        if (boxINdore == 14) { return "りんごS1"; }
        if (boxINdore == 15) { return "りんごS2"; }
        if (boxINdore == 16) { return "りんごS3"; }
        if (boxINdore == 17) { return "りんごG1"; }
        if (boxINdore == 18) { return "りんごG2"; }
        if (boxINdore == 19) { return "りんごH1"; }
        if (boxINdore == 20) { return "りんごH2"; }
        if (boxINdore == 21) { return "スマドロ２"; }
        if (boxINdore == 22) { return "ドアノブ"; }
        if (boxINdore == 23) { return "ポンプ"; }
        if (boxINdore == 24) { return "ストロー"; }
        if (boxINdore == 25) { return "コルク"; }
        return "空";
    }

    /// <summary>
    /// Writes the game state to PlayerPrefs under fixed string keys, which any loading code must
    /// match exactly, character for character. First each box slot becomes a code; for example,
    /// box[9] holding "ドローン" sets boxIN9 to 10. Then all 26 item2 entries, the language, hint and
    /// progress fields, and the 18 slot codes are stored as ints.
    /// </summary>
    public void SAVE()
    {
        boxIN0 = boxINhe(box[0]);
        boxIN1 = boxINhe(box[1]);
        boxIN2 = boxINhe(box[2]);
        boxIN3 = boxINhe(box[3]);
        boxIN4 = boxINhe(box[4]);
        boxIN5 = boxINhe(box[5]);
        boxIN6 = boxINhe(box[6]);
        boxIN7 = boxINhe(box[7]);
        boxIN8 = boxINhe(box[8]);
        boxIN9 = boxINhe(box[9]);
        boxIN10 = boxINhe(box[10]);
        boxIN11 = boxINhe(box[11]);
        boxIN12 = boxINhe(box[12]);
        boxIN13 = boxINhe(box[13]);
        boxIN14 = boxINhe(box[14]);
        boxIN15 = boxINhe(box[15]);
        boxIN16 = boxINhe(box[16]);
        boxIN17 = boxINhe(box[17]);
        // All 26 entries are written, including indexes beyond the 22 names in item.
        PlayerPrefs.SetInt("item2[0]", item2[0]);
        PlayerPrefs.SetInt("item2[1]", item2[1]);
        PlayerPrefs.SetInt("item2[2]", item2[2]);
        PlayerPrefs.SetInt("item2[3]", item2[3]);
        PlayerPrefs.SetInt("item2[4]", item2[4]);
        PlayerPrefs.SetInt("item2[5]", item2[5]);
        PlayerPrefs.SetInt("item2[6]", item2[6]);
        PlayerPrefs.SetInt("item2[7]", item2[7]);
        PlayerPrefs.SetInt("item2[8]", item2[8]);
        PlayerPrefs.SetInt("item2[9]", item2[9]);
        PlayerPrefs.SetInt("item2[10]", item2[10]);
        PlayerPrefs.SetInt("item2[11]", item2[11]);
        PlayerPrefs.SetInt("item2[12]", item2[12]);
        PlayerPrefs.SetInt("item2[13]", item2[13]);
        PlayerPrefs.SetInt("item2[14]", item2[14]);
        PlayerPrefs.SetInt("item2[15]", item2[15]);
        PlayerPrefs.SetInt("item2[16]", item2[16]);
        PlayerPrefs.SetInt("item2[17]", item2[17]);
        PlayerPrefs.SetInt("item2[18]", item2[18]);
        PlayerPrefs.SetInt("item2[19]", item2[19]);
        PlayerPrefs.SetInt("item2[20]", item2[20]);
        PlayerPrefs.SetInt("item2[21]", item2[21]);
        PlayerPrefs.SetInt("item2[22]", item2[22]);
        PlayerPrefs.SetInt("item2[23]", item2[23]);
        PlayerPrefs.SetInt("item2[24]", item2[24]);
        PlayerPrefs.SetInt("item2[25]", item2[25]);
        PlayerPrefs.SetInt("itemboxABC", itemboxABC);
        // LANtoJE is saved along with the progress fields, and SERIHUx and SERIHU2x test this
        // value before showing any text.
        PlayerPrefs.SetInt("LANtoJE", LANtoJE);
        PlayerPrefs.SetInt("hatu00", hatu00);
        PlayerPrefs.SetInt("HINTdoco", HINTdoco);
        PlayerPrefs.SetInt("HINTdoco2", HINTdoco2);
        PlayerPrefs.SetInt("HINTdoco3", HINTdoco3);
        PlayerPrefs.SetInt("HINTdoco4", HINTdoco4);
        PlayerPrefs.SetInt("HINT3", HINT3);
        PlayerPrefs.SetInt("HINT4", HINT4);
        PlayerPrefs.SetInt("tokeiKAI", tokeiKAI);
        PlayerPrefs.SetInt("tokeiDire", tokeiDire);
        PlayerPrefs.SetInt("tana1KAI", tana1KAI);
        PlayerPrefs.SetInt("tana4KAI", tana4KAI);
        PlayerPrefs.SetInt("nawa2KAI", nawa2KAI);
        PlayerPrefs.SetInt("SHpassKAI", SHpassKAI);
        PlayerPrefs.SetInt("t4KAI", t4KAI);
        PlayerPrefs.SetInt("kago5KAI", kago5KAI);
        PlayerPrefs.SetInt("tana5KAI", tana5KAI);
        PlayerPrefs.SetInt("tobira5KAI", tobira5KAI);
        PlayerPrefs.SetInt("hako5KAI", hako5KAI);
        PlayerPrefs.SetInt("kagi2KAI", kagi2KAI);
        PlayerPrefs.SetInt("ten5KAI", ten5KAI);
        PlayerPrefs.SetInt("tSITA5KAI", tSITA5KAI);
        PlayerPrefs.SetInt("zinKAI", zinKAI);
        PlayerPrefs.SetInt("tenDORE", tenDORE);
        PlayerPrefs.SetInt("tegamiHHH", tegamiHHH);
        PlayerPrefs.SetInt("CALL00", CALL00);
        // The slot codes are written only after the conversion at the top of the method; writing
        // them first would store the codes left from the previous SAVE.
        PlayerPrefs.SetInt("boxIN0", boxIN0);
        PlayerPrefs.SetInt("boxIN1", boxIN1);
        PlayerPrefs.SetInt("boxIN2", boxIN2);
        PlayerPrefs.SetInt("boxIN3", boxIN3);
        PlayerPrefs.SetInt("boxIN4", boxIN4);
        PlayerPrefs.SetInt("boxIN5", boxIN5);
        PlayerPrefs.SetInt("boxIN6", boxIN6);
        PlayerPrefs.SetInt("boxIN7", boxIN7);
        PlayerPrefs.SetInt("boxIN8", boxIN8);
        PlayerPrefs.SetInt("boxIN9", boxIN9);
        PlayerPrefs.SetInt("boxIN10", boxIN10);
        PlayerPrefs.SetInt("boxIN11", boxIN11);
        PlayerPrefs.SetInt("boxIN12", boxIN12);
        PlayerPrefs.SetInt("boxIN13", boxIN13);
        PlayerPrefs.SetInt("boxIN14", boxIN14);
        PlayerPrefs.SetInt("boxIN15", boxIN15);
        PlayerPrefs.SetInt("boxIN16", boxIN16);
        PlayerPrefs.SetInt("boxIN17", boxIN17);
    }

    /// <summary>
    /// Makes the xDRue2 and xDRre buttons unclickable while leaving them visible; DRboON turns both
    /// back on.
    /// </summary>
    public void DRboOFF()
    {
        xDRue2.interactable = false;
        xDRre.interactable = false;
    }
    public void DRboON()
    {
        xDRue2.interactable = true;
        xDRre.interactable = true;
    }


    /// <summary>
    /// Shows SPbo0 to SPbo9, SHbatu, SHbo1 to SHbo4 and SHdouki. It does not show SHre or the four
    /// smaC objects that SHboN hides.
    /// </summary>
    public void SHboY()
    {
        SPbo0.SetActive(true); SPbo1.SetActive(true); SPbo2.SetActive(true); SPbo3.SetActive(true); SPbo4.SetActive(true);
        SPbo5.SetActive(true); SPbo6.SetActive(true); SPbo7.SetActive(true); SPbo8.SetActive(true); SPbo9.SetActive(true);
        SHbatu.SetActive(true); SHbo1.SetActive(true); SHbo2.SetActive(true); SHbo3.SetActive(true);
        SHbo4.SetActive(true); SHdouki.SetActive(true); 
    }
    /// <summary>
    /// Hides everything SHboY shows, plus SHre and the four smaC objects.
    /// </summary>
    public void SHboN()
    {
        SPbo0.SetActive(false); SPbo1.SetActive(false); SPbo2.SetActive(false); SPbo3.SetActive(false); SPbo4.SetActive(false);
        SPbo5.SetActive(false); SPbo6.SetActive(false); SPbo7.SetActive(false); SPbo8.SetActive(false); SPbo9.SetActive(false);
        SHbatu.SetActive(false); SHbo1.SetActive(false); SHbo2.SetActive(false); SHbo3.SetActive(false);
        SHbo4.SetActive(false); SHre.SetActive(false); SHdouki.SetActive(false); 
        smaC1bo.SetActive(false); smaC2bo.SetActive(false); smaC3bo.SetActive(false); smaCre.SetActive(false);
    }

    /// <summary>
    /// Turns off clicks on the SPbo buttons, SHbatu, SHbo1 to SHbo4 and SHre, but hides only the
    /// SPbo objects and SHbatu. SHbo1 to SHbo4 and SHre stay active but cannot be clicked, and
    /// SHdouki is left as it is.
    /// </summary>
    public void SHboOFF()
    {
        xSPbo0.interactable = false; xSPbo1.interactable = false; xSPbo2.interactable = false; xSPbo3.interactable = false; xSPbo4.interactable = false;
        xSPbo5.interactable = false; xSPbo6.interactable = false; xSPbo7.interactable = false; xSPbo8.interactable = false; xSPbo9.interactable = false;
        xSHbatu.interactable = false; xSHbo1.interactable = false; xSHbo2.interactable = false; xSHbo3.interactable = false;
        xSHbo4.interactable = false; xSHre.interactable = false;
        SPbo0.SetActive(false); SPbo1.SetActive(false); SPbo2.SetActive(false); SPbo3.SetActive(false); SPbo4.SetActive(false);
        SPbo5.SetActive(false); SPbo6.SetActive(false); SPbo7.SetActive(false); SPbo8.SetActive(false); SPbo9.SetActive(false);
        SHbatu.SetActive(false);
    }
    /// <summary>
    /// Reverses SHboOFF by restoring clicks on the same buttons and showing SPbo0 to SPbo9 and
    /// SHbatu again. It does not change whether SHbo1 to SHbo4, SHre or SHdouki are active.
    /// </summary>
    public void SHboON()
    {
        xSPbo0.interactable = true; xSPbo1.interactable = true; xSPbo2.interactable = true; xSPbo3.interactable = true; xSPbo4.interactable = true;
        xSPbo5.interactable = true; xSPbo6.interactable = true; xSPbo7.interactable = true; xSPbo8.interactable = true; xSPbo9.interactable = true;
        xSHbatu.interactable = true; xSHbo1.interactable = true; xSHbo2.interactable = true; xSHbo3.interactable = true; xSHbo4.interactable = true; xSHre.interactable = true;
        SPbo0.SetActive(true); SPbo1.SetActive(true); SPbo2.SetActive(true); SPbo3.SetActive(true); SPbo4.SetActive(true);
        SPbo5.SetActive(true); SPbo6.SetActive(true); SPbo7.SetActive(true); SPbo8.SetActive(true); SPbo9.SetActive(true);
        SHbatu.SetActive(true);
    }

    /// <summary>
    /// Hides a long list of scene objects, including the speech lines, the front and end buttons,
    /// pads, labels and room views, and saves the game along the way.
    /// </summary>
    public void bokesi()
    {
        tZEN.SetActive(false);
        mado1.SetActive(false);
        T1s1.SetActive(false); T1s2.SetActive(false); T1s3.SetActive(false);
        Mkagi5.SetActive(false);
        MOREbo.SetActive(false);
        // hatu00 is set before SAVE runs, so the value written under the "hatu00" key is 1.
        hatu00 = 1;   
        // SAVE reads only fields, not which objects are active, so calling it before the objects
        // below are hidden does not change what it stores.
        SAVE();
        gazouKESI();
        ENDboHOKA.SetActive(false);
        ENDboTAI.SetActive(false);
        ENDboRE.SetActive(false);
        SERIHU.SetActive(false);
        SERIHU2.SetActive(false);
        wSERIHU.SetActive(false);
        wSERIHU2.SetActive(false);
        FRONTboL.SetActive(false);
        FRONTboS.SetActive(false);
        FRONTboR.SetActive(false);
        FRONTboO.SetActive(false);
        FboYES.SetActive(false);
        FboNO.SetActive(false);
        FRONTs1.SetActive(false);
        FRONTs2.SetActive(false);
        FRONTnamae.SetActive(false);
        CMhe.SetActive(false);
        CR4.SetActive(false);
        tobira4.SetActive(false);
        tukue4.SetActive(false);
        tokei1.SetActive(false);
        hidari1.SetActive(false);
        TM1bo1.SetActive(false);
        TM2bo2.SetActive(false);
        TMbo3.SetActive(false);
        TMbo4.SetActive(false);
        tokeiG1.SetActive(false);
        tokeiM1.SetActive(false);
        tana1.SetActive(false);
        tanaN1.SetActive(false);
        CMbo1.SetActive(false);
        TANA1bo1.SetActive(false);
        TANA1bo2.SetActive(false);
        TANA1bo3.SetActive(false);
        denti1.SetActive(false);
        TV2.SetActive(false);
        ue2.SetActive(false);
        tanaL2.SetActive(false);
        tanaR2.SetActive(false);
        hidari3.SetActive(false);
        tobira3.SetActive(false);
        e3.SetActive(false);
        pass3.SetActive(false);
        torii3.SetActive(false);
        tell3.SetActive(false);
        Ambo1.SetActive(false);
        Ambo2.SetActive(false);
        Ambo3.SetActive(false);
        Ambo4.SetActive(false);
        Aml1.SetActive(false);
        Aml2.SetActive(false);
        Aml3.SetActive(false);
        Aml4.SetActive(false);
        DRhane.SetActive(false);
        tanaRbo2.SetActive(false);
        rimocon2.SetActive(false);
        call3.SetActive(false);
        tanaLbo2.SetActive(false);
        sumaho3.SetActive(false);
        nobu3.SetActive(false);
        // These are hidden here as in SHboN, but their interactable state is left unchanged,
        // unlike in SHboOFF.
        SPbo0.SetActive(false); SPbo1.SetActive(false); SPbo2.SetActive(false); SPbo3.SetActive(false); SPbo4.SetActive(false);
        SPbo5.SetActive(false); SPbo6.SetActive(false); SPbo7.SetActive(false); SPbo8.SetActive(false); SPbo9.SetActive(false);
        SHbatu.SetActive(false);
        SPla1.SetActive(false);
        SPla2.SetActive(false);
        SPla3.SetActive(false);
        SPla4.SetActive(false);
        DRue2.SetActive(false);
        DRre.SetActive(false);
tobira5.SetActive(false);
        tobiraKAI4.SetActive(false);
        saki5.SetActive(false);
        CRon4.SetActive(false);
        oku5.SetActive(false);
        bed5.SetActive(false);
        cu5.SetActive(false);
        kago5.SetActive(false);
        ten5.SetActive(false);
        tana5.SetActive(false);
        k5boR.SetActive(false);
        k5boL.SetActive(false);
        kagoP5.SetActive(false);
        Mkagi5.SetActive(false);
        seet5.SetActive(false);
        t5U1.SetActive(false);
        t5U2.SetActive(false);
        t5U3.SetActive(false);
        t5S1.SetActive(false);
        t5S2.SetActive(false);
        t5S3.SetActive(false);
        tanaP5.SetActive(false);
        kagami5.SetActive(false);
        P5bo1.SetActive(false);
        P5bo2.SetActive(false);
        P5bo3.SetActive(false);
        P5bo4.SetActive(false);
        nobu5.SetActive(false);
        P5la1.SetActive(false);
        P5la2.SetActive(false);
        P5la3.SetActive(false);
        P5la4.SetActive(false);
        mado6.SetActive(false);
        madoZEN6.SetActive(false);
        taru6.SetActive(false);
        boxP5.SetActive(false);
        B5bo1.SetActive(false);
        B5bo2.SetActive(false);
        B5bo3.SetActive(false);
        B5bo4.SetActive(false);
        B5la1.SetActive(false);
        B5la2.SetActive(false);
        B5la3.SetActive(false);
        B5la4.SetActive(false);
        MK2.SetActive(false);
        SDsma.SetActive(false);
        tenR5.SetActive(false);
        tenL5.SetActive(false);
        tRs1.SetActive(false);
        tRg2.SetActive(false);
        tRs3.SetActive(false);
        tRg4.SetActive(false);
        tRr5.SetActive(false);
        tRs6.SetActive(false);
        sTANA5.SetActive(false);
        SERrL5.SetActive(false);
        SELrR5.SetActive(false);
        SELrS5.SetActive(false);
        SELrC5.SetActive(false);
        SELr2L5.SetActive(false);
        SELr2R5.SetActive(false);
        rinEW.SetActive(false);
        rinEY.SetActive(false);
        rinEN.SetActive(false);
        DRlbo.SetActive(false);
        DRfbo.SetActive(false);
        DRrbo.SetActive(false);
        DRw1.SetActive(false);
        DRw2.SetActive(false);
        wDRw1.SetActive(false);
        wDRw2.SetActive(false);
        nobuT3.SetActive(false);
        barcode5.SetActive(false);
        tanaLO2.SetActive(false);
        // The smaC objects are hidden here just as SHboN hides them.
        smaC1bo.SetActive(false);
        smaC2bo.SetActive(false);
        smaC3bo.SetActive(false);
        smaCre.SetActive(false);
        SNS.SetActive(false);
    }
}
