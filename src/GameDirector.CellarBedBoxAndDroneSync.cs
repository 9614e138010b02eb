/*
 * Runs one room's puzzles by swapping UI sprites and switching objects on and off on the shared
 * GameDirector: a window, a four-dial box, a key-locked shelf and a phone panel. Progress lives in
 * shared fields: item2 flags per item index, onitem for the held item, box slots shown six at a
 * time by itemboxABC, and LANtoJE for text. Opening the box sets item2[9]. The phone sync in
 * SH2douki succeeds only after that, and DOO6 then sets onitem to "スマドロ", which MadoZEN6 needs to
 * launch the drone. Multi-step scenes run on Invoke delays, with input usually turned off at the
 * start and back on at the last step.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameDirector : MonoBehaviour
{
    /// <summary>
    /// Opens the window close-up: ga001 gets ga06madoA, madoZEN6 is enabled and boSjo becomes 9.
    /// MadoZEN6 sets 8 for its zoomed view, and BoxP5 and P5ac use 10 and 2.
    /// </summary>
    public void Mado6()
    {
        bokesi ();
        ga001.GetComponent<Image>().sprite = ga06madoA;
        madoZEN6.SetActive (true);
        boSjo = 9;
        audioSource.PlayOneShot (idoPlayer);
        SERIHUx ("そよ風が心地いい・・・");
        SERIHU2x ("この小窓からは、さすがに出れないか");        
    }

    /// <summary>
    /// First timed step of the launch in MadoZEN6, at 1.5s. It swaps the overlay image and plays
    /// both clips together, since PlayOneShot layers clips instead of replacing the one already
    /// playing.
    /// </summary>
    public void madoAC1() {
        ga001F1.GetComponent<Image> ().sprite = ga05mado2;
        audioSource.PlayOneShot (dr02Player);
        audioSource.PlayOneShot (dr01Player);
    }

    /// <summary>
    /// At 2.5s the overlay is hidden, so ga001 underneath stays visible, already set to ga05mado3
    /// by MadoZEN6.
    /// </summary>
    public void madoAC2() {
        ga001F1.SetActive (false);
    }

    /// <summary>
    /// Last step of the first-flight path only, at 4.5s. It turns on DRre and DRfbo and makes
    /// xDRfbo, xDRrbo and xDRlbo all interactable. The repeat path in madoACX enables only xDRfbo.
    /// </summary>
    public void madoAC6() { 
        DRre.SetActive (true);
        xDRfbo.interactable = true;
        xDRrbo.interactable = true;
        xDRlbo.interactable = true;
        DRfbo.SetActive (true);
    }

    /// <summary>
    /// First-flight path at 4.0s: shows SHdrone and gaRDga with gaDR6no1 and plays the Ashdr state.
    /// It leaves the controls to madoAC6 half a second later.
    /// </summary>
    public void madoAC4() {
        SHdrone.SetActive (true);
        gaRDga.GetComponent<Image> ().sprite = gaDR6no1;
        gaRDga.SetActive (true);
        Ashdr.Play ("Ashdr");
    }

    /// <summary>
    /// Repeat-flight path at 4.0s, used when zinKAI is 1. It does madoAC4's work with gaDR06noX,
    /// also on gaDRga3, and enables the controls itself, so MadoZEN6 schedules no madoAC6 on this
    /// path.
    /// </summary>
    public void madoACX() {
        SHdrone.SetActive (true);
        gaRDga.GetComponent<Image> ().sprite = gaDR06noX;
        gaDRga3.GetComponent<Image> ().sprite = gaDR06noX;
        gaDRga3.SetActive (true);
        gaRDga.SetActive (true);
        Ashdr.Play ("Ashdr");
        DRre.SetActive (true);
        DRfbo.SetActive (true);
        xDRfbo.interactable = true;
    }
    
    /// <summary>
    /// Runs at 4.3s on both paths and restores the window image and madoZEN6, the same state Mado6
    /// leaves.
    /// </summary>
    public void madoAC5() {
        ga001.GetComponent<Image> ().sprite = ga06madoA;
        madoZEN6.SetActive (true);
    }

    /// <summary>
    /// Tap handler for the window view. The checks run in order: an active overlay wins first, then
    /// the held item in onitem decides.
    /// </summary>
    public void MadoZEN6() {
        // While the overlay is up, a tap zooms instead of using the item: ga001 changes to
        // ga06madoC and boSjo becomes 8.
        if (ga001F1.activeSelf)
        {
            bokesi();
            boSjo = 8;
            ga001.GetComponent<Image>().sprite = ga06madoC;
        }
        else if (onitem == "鏡")
        {
            // Holding "鏡" shows ga06madoB on the overlay. SERIHU and wSERIHU are turned off after
            // the SERIHU2x call.
            audioSource.PlayOneShot(CHAPlayer);
            ga001F1.GetComponent<Image>().sprite = ga06madoB;
            ga001F1.SetActive(true);
            SERIHU2x ("あ！こんなところに！！");
            SERIHU.SetActive (false);
            wSERIHU.SetActive (false);
        }
        else if (onitem == "スマドロ" || onitem == "スマドロ２")
        {
            // Either synced-drone value of onitem starts the launch. boOFF and boxEN run first.
            // The later steps are scheduled by Invoke with method names as strings, so renaming
            // any madoAC method silently drops that step.
            audioSource.PlayOneShot(CHAPlayer);
            boOFF ();
            boxEN ();
            ga001.GetComponent<Image> ().sprite = ga05mado3;
            ga001F1.GetComponent<Image> ().sprite = ga05mado1;
            // zinKAI 1 takes the repeat path: DRfly starts at 15 instead of 0, and madoACX
            // replaces both madoAC4 and madoAC6. Timeline: madoAC1 at 1.5s, madoAC2 at 2.5s,
            // madoACX at 4.0s, madoAC5 at 4.3s.
            if (zinKAI == 1) {
                ga001F1.SetActive (true);
                DRfly = 15;
                SERIHU2x ("聖域までの道、もう覚えだぞ！");
                Invoke ("madoAC1", 1.5f);	
                Invoke ("madoAC2", 2.5f);	
                Invoke ("madoACX", 4.0f);	
                Invoke ("madoAC5", 4.3f);	
            } else {
                // First flight: DRfly is 0, and madoAC6 at 4.5s runs last, after madoAC5 at 4.3s.
                DRfly = 0;
                SERIHUx ("よ〜し、");
                SERIHU2x ("森の中にレッツゴー！！");
                ga001F1.SetActive (true);
                Invoke ("madoAC1", 1.5f);	
                Invoke ("madoAC2", 2.5f);	
                Invoke ("madoAC4", 4.0f);	
                Invoke ("madoAC5", 4.3f);	
                Invoke ("madoAC6", 4.5f);
            }
        }
    }

	public void Taru6() {

    }

    /// <summary>
    /// Tap handler for the box, checked in this order: the lock while hako5KAI is 0, then taking
    /// the drone while the overlay shows ga05bedX, then the emptied view once item2[9] is 1, and
    /// otherwise opening the box.
    /// </summary>
    public void BoxP5() {
        if (hako5KAI == 0)
        {
            // Each dial restarts at "A" with its counter at 0, so every new visit needs the full
            // combination again. PboPASS reads only Pbo1c..Pbo4c, never the label text.
            bokesi();
            audioSource.PlayOneShot(idoPlayer);
            ga001.GetComponent<Image>().sprite = ga05boxP;
            xB5la1.text = "A";
            xB5la2.text = "A";
            xB5la3.text = "A";
            xB5la4.text = "A";
            Pbo1c = 0;
            Pbo2c = 0;
            Pbo3c = 0;
            Pbo4c = 0;
            B5la1.SetActive(true);
            B5la2.SetActive(true);
            B5la3.SetActive(true);
            B5la4.SetActive(true);
            B5bo1.SetActive(true);
            B5bo2.SetActive(true);
            B5bo3.SetActive(true);
            B5bo4.SetActive(true);
            audioSource.PlayOneShot(idoPlayer);
            SERIHU2x("ひよっとして、この中にドローンが！？");
            boSjo = 10;
        }
        else if(ga001F1.activeSelf && ga001F1.GetComponent<Image>().sprite == ga05bedX)
        {
            // Reached on the tap after the box was opened. The sprite check tells the box with the
            // drone (ga05bedX) from the emptied one (ga05bedB). Switching to ga05bedB first means
            // the next tap falls through to the item2[9] branch.
            ga001F1.GetComponent<Image>().sprite = ga05bedB;
            onitem = "ドローン";
            // The pickup lines are set only for LANtoJE 0; other values get no dialogue here.
            if (LANtoJE == 0) {
                SERIHUx("ドローンを手にいれた");
                SERIHU2x("これは・・・どうやって飛ばすんだっけ？");
            }
            
            // itemire(9, ...) and item2[9] = 1 register the drone. item2[9] is the flag SH2douki
            // and DOO4 test to let the phone sync succeed.
            itemhiyo();
            itemire(9,simage9); // ドローン
            item2[9] = 1;
        }
        else if (item2[9] == 1) //ドローンゲット済み
        {
            // Drone already taken: the emptied box is shown and boxP5 is hidden.
            ga001F1.GetComponent<Image>().sprite = ga05bedB;
            ga001F1.SetActive(true);
            audioSource.PlayOneShot(hakoAKEPlayer);
            boxP5.SetActive(false);
        }
        else
        {
            // Box opened but drone not taken: shows ga05bedX, which the second branch matches on
            // the next tap.
            audioSource.PlayOneShot(hakoAKEPlayer);
            ga001F1.GetComponent<Image>().sprite = ga05bedX;
            ga001F1.SetActive(true);
        }
    }

    /// <summary>
    /// First step after the right combination, at 1.5s: returns to the bed view with boxP5 shown
    /// and boSjo 2.
    /// </summary>
    public void P5ac()
    {
            bokesi();
        ga001.GetComponent<Image>().sprite = ga05bedA;
            boxP5.SetActive(true);
            boSjo = 2;
    }

    /// <summary>
    /// At 3.0s the box opens on the overlay with ga05bedX, the state BoxP5's drone branch waits
    /// for.
    /// </summary>
    public void P5ac2()
    {
        audioSource.PlayOneShot(hakoAKEPlayer);
        ga001F1.GetComponent<Image>().sprite = ga05bedX;
        ga001F1.SetActive(true);
        boxP5.SetActive(true);
    }

    /// <summary>
    /// At 3.4s input is turned back on with boON and boxENon, closing the boOFF/boxEN pair that
    /// PboPASS started.
    /// </summary>
    public void P5ac3()
    {
        boON();
        boxENon();
    }

    /// <summary>
    /// Called after every dial turn. The click sound plays each time, whether or not the
    /// combination matches.
    /// </summary>
    public void PboPASS()
    {
        audioSource.PlayOneShot(x5boxPlayer);
        // Only the exact counters 18, 7, 14, 0 open the box. Setting hako5KAI = 1 makes BoxP5 skip
        // the lock from then on. Input stays off until P5ac3 at 3.4s.
        if (Pbo1c == 18 && Pbo2c == 7 && Pbo3c == 14 && Pbo4c == 0)
        {
            boOFF();
            boxEN();
            hako5KAI = 1;
            audioSource.PlayOneShot(OKballPlayer);
            Invoke("P5ac", 1.5f); //待つ
            Invoke("P5ac2", 3.0f); //待つ
            Invoke("P5ac3", 3.4f); //待つ
            
        }
    }

    /// <summary>
    /// Advances dial 4 through 0..25, wrapping 25 back to 0, so eigo needs at least 26 entries.
    /// Example: from 25 one tap gives 0. There is no step back, so going from 1 to 0 takes 25 taps.
    /// </summary>
    public void b5bo4()
    {
        if (Pbo4c == 25)
        {
            Pbo4c = 0;
        }
        else
        {
            Pbo4c += 1;
        }
        xB5la4.text = eigo[Pbo4c];
        PboPASS();
    }

    /// <summary>
    /// Same wrap as b5bo4, for dial 3. Reaching the required 14 from a fresh 0 takes 14 taps.
    /// </summary>
    public void b5bo3()
    {
        if (Pbo3c == 25)
        {
            Pbo3c = 0;
        }
        else
        {
            Pbo3c += 1;
        }
        xB5la3.text = eigo[Pbo3c];
        PboPASS();
    }

    /// <summary>
    /// Same wrap for dial 2. Reaching the required 7 from a fresh 0 takes 7 taps.
    /// </summary>
    public void b5bo2()
    {
        if (Pbo2c == 25)
        {
            Pbo2c = 0;
        }
        else
        {
            Pbo2c += 1;
        }
        xB5la2.text = eigo[Pbo2c];
        PboPASS();
    }

    /// <summary>
    /// Same wrap for dial 1. Reaching the required 18 from a fresh 0 takes 18 taps.
    /// </summary>
    public void b5bo1()
    {
        if (Pbo1c == 25)
        {
            Pbo1c = 0;
        }
        else
        {
            Pbo1c += 1;
        }
        xB5la1.text = eigo[Pbo1c];
        PboPASS();
    }

    /// <summary>
    /// At 0.4s of SH2douki, plays the BsmaD state on AsmaD with the drQPlayer sound.
    /// </summary>
    public void DOO1() //動キ
    {
        AsmaD.Play("BsmaD");
        audioSource.PlayOneShot(drQPlayer);
    }

    /// <summary>
    /// At 0.7s, GAsmaDO gets SHgaB2 and AsmaD plays its AsmaD state.
    /// </summary>
    public void DOO2() //動キ
    {
        GAsmaDO.GetComponent<Image>().sprite = SHgaB2;
        AsmaD.Play("AsmaD");
    }

    /// <summary>
    /// Sync outcome at 4.3s, decided by item2[9] as it is at this moment.
    /// </summary>
    public void DOO4() //動キ
    {        

        if (item2[9] == 1)
        {
            GAsmaDO.GetComponent<Image>().sprite = SHgaB3;
            AsmaD.Play("PsmaD");
            audioSource.PlayOneShot(drOKPlayer);
        }
        else
        {
            // On failure this turns back on SHdouki, GAsma02, SHbatu and SHre, the four objects
            // SH2douki hid, so the screen returns to its state before the sync was started.
            audioSource.PlayOneShot(drNGPlayer);
            GAsmaDO.GetComponent<Image>().sprite = SHgaB1;
            AsmaD.Play("AsmaD");
            SHdouki.SetActive (true); //動機する
            GAsma02.SetActive (true);
            SHbatu.SetActive(true);
            audioSource.PlayOneShot (drNGPlayer);
            SHre.SetActive (true);
        }
    }

    /// <summary>
    /// At 0.8s, shows GAsmaDO with the image DOO2 set a moment before and plays FsmaD.
    /// </summary>
    public void DOO3() //動キ
    {
        GAsmaDO.SetActive (true);
        AsmaD.Play("FsmaD");
    }

    /// <summary>
    /// Clears every phone-screen element before DOO6 shows the item result, so no passcode or menu
    /// widgets stay over it.
    /// </summary>
    public void DOO5()
    {
        gamePdoko = 0;
        gamePdoko = 0;
        SPla1.SetActive(false);
        SPla2.SetActive(false);
        SPla3.SetActive(false);
        SPla4.SetActive (false);
        GAsma00.SetActive(false);
        batu.SetActive(false);
        batuG.SetActive(false);
        GAsma01.SetActive(false);
        GAsma02.SetActive(false);
        GAsma03.SetActive(false);
        GAsma04.SetActive(false);
        GAsma05.SetActive(false);
        GAsmaDO.SetActive(false);
        SHbo1.SetActive(false);
        SHbo2.SetActive(false);
        SHbo3.SetActive(false);
        SHbo4.SetActive(false);
        SHre.SetActive (false);
        SHdouki.SetActive (false);
        itemZEN.SetActive(false);
        SHboOFF();
        // itemgazou shows image4 here. DOO6 replaces it with image10 1.1s later, after the
        // inventory swap.
        itemgazou.GetComponent<Image>().sprite = image4;
        itemgazou.SetActive(true);
        waku.SetActive(true);
    }

    /// <summary>
    /// Swaps the inventory: the phone's slot receives item[10] and the drone's slot is emptied.
    /// Slot images are redrawn only when their page is on screen.
    /// </summary>
    public void DOO6()
    {
        itemgousei();
        // itemhenkaXsX is called after itemgousei, and the slot id it returns decides every branch
        // below.
        int boxID = itemhenkaXsX("スマホ"); // ボックス
        box[boxID] = item[10]; // スマホのＩＤ10（アイテム名）ボックスIDに、ボックスに

        // Slot ids 0..17 form three pages of six: page boxID / 6 picks itemireA, B or C, and
        // position boxID % 6 picks box0..box5. Example: boxID 8 is page 1, position 2, so itemireB
        // runs and box2 changes only if itemboxABC is 1.
        if (boxID == 0){
            itemireA();
            //ボックス０
            if (itemboxABC == 0) {
                box0.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 1){ 
            itemireA();
            //ボックス１
            if (itemboxABC == 0) {
                box1.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 2){
            itemireA();
            //ボックス２
            if (itemboxABC == 0) {
                box2.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 3){
            itemireA();
            //ボックス３
            if (itemboxABC == 0) {
                box3.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 4){
            itemireA();
            //ボックス４
            if (itemboxABC == 0) {
                box4.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 5){
            itemireA();
            //ボックス５
            if (itemboxABC == 0) {
                box5.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 6){
            itemireB();
            //ボックス０
            if (itemboxABC == 1) {
                box0.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 7){
            itemireB();
            //ボックス１
            if (itemboxABC == 1) {
                box1.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 8){
            itemireB();
            //ボックス２
            if (itemboxABC == 1) {
                box2.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 9){
            itemireB();
            //ボックス３
            if (itemboxABC == 1) {
                box3.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 10){
            itemireB();
            //ボックス４
            if (itemboxABC == 1) {
                box4.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 11){
            itemireB();
            //ボックス５
            if (itemboxABC == 1) {
                box5.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 12){
            itemireC();
            //ボックス０
            if (itemboxABC == 2) {
                box0.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 13){
            itemireC();
            //ボックス１
            if (itemboxABC == 2) {
                box1.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 14){
            itemireC();
            //ボックス２
            if (itemboxABC == 2) {
                box2.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 15){
            itemireC();
            //ボックス３
            if (itemboxABC == 2) {
                box3.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 16){
            itemireC();
            //ボックス４
            if (itemboxABC == 2) {
                box4.GetComponent<Image>().sprite = simage10;
            }
        } else if(boxID == 17){
            itemireC();
            //ボックス５
            if (itemboxABC == 2) {
                box5.GetComponent<Image>().sprite = simage10;
            }
        }

        // The boxha marker at position boxID % 6 is lit whatever page is showing, unlike the
        // sprites above. Positions 2, 8 and 14 are grouped in the last branch, with the same
        // effect.
        if (boxID == 0) {
            boxha0.SetActive(true);
        } else if(boxID == 1)  {
            boxha1.SetActive (true);
        } else if(boxID == 3) {
            boxha3.SetActive(true);
        } else if(boxID == 4) {
            boxha4.SetActive(true);
        } else if(boxID == 5) {
            boxha5.SetActive(true);
        } else if(boxID == 6) {
            boxha0.SetActive(true);
        } else if(boxID == 7) {
            boxha1.SetActive(true);
        } else if(boxID == 9) {
            boxha3.SetActive(true);
        } else if(boxID == 10) {
            boxha4.SetActive(true);
        } else if(boxID == 11) {
            boxha5.SetActive(true);
        }  else if(boxID == 12) {
            boxha0.SetActive(true);
        }  else if(boxID == 13) {
            boxha1.SetActive(true);
        }  else if(boxID == 15) {
            boxha3.SetActive(true);
        }  else if(boxID == 16) {
            boxha4.SetActive(true);
        }  else if(boxID == 17) {
            boxha5.SetActive(true);
        } else if(boxID == 2 || boxID == 8 || boxID == 14) {
            boxha2.SetActive(true);
        }

        // "スマドロ" is the onitem value MadoZEN6 waits for to launch the drone, and image10 replaces
        // the image4 that DOO5 set.
        onitem = "スマドロ";
        itemgazou.GetComponent<Image>().sprite = image10;
        // For LANtoJE 0, the dSHzen dialogue runs first and ends by showing the controls. For any
        // other value, the else branch shows those controls at once.
        if (LANtoJE == 0) {
            xSERIHU.text = "ドローンの同期が完了した！";
            xSERIHU2.text = "これで飛ばせるぞ！！";
            SERIHU.SetActive(true);
            SERIHU2.SetActive(true);
            wSERIHU.SetActive(true);
            wSERIHU2.SetActive(true);
            // These are the lines of step 0, so the dSHzen dialogue goes on at step 1. Each later
            // tap advances DSH one line, up to 5.
            DSH = 1;
            DSHzen.SetActive(true);
        } else {

            batu.SetActive(true);
            batuG.SetActive(true);
            SDsma.SetActive (true);
            boxENon();
            boOFF () ;
        }

        // item2[10] = 1 makes sHbo1 show SHgaB3 from now on, without the SHdouki control.
        item2[10] = 1;


        // The drone's slot is found with itemhenkaXX and set to "空". Its image becomes kara only
        // if its page is showing, and no boxha marker changes for it. Example: boxID2 13 with
        // itemboxABC 0 empties box[13] but leaves box1's image as it is.
        int boxID2 = itemhenkaXX("ドローン");
        box[boxID2] = "空";

        if (boxID2 == 0){
            //ボックス０
            if (itemboxABC == 0) {
                box0.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 1){ 
            //ボックス１
            if (itemboxABC == 0) {
                box1.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 2){
            //ボックス２
            if (itemboxABC == 0) {
                box2.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 3){
            //ボックス３
            if (itemboxABC == 0) {
                box3.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 4){
            //ボックス４
            if (itemboxABC == 0) {
                box4.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 5){
            //ボックス５
            if (itemboxABC == 0) {
                box5.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 6){
            //ボックス０
            if (itemboxABC == 1) {
                box0.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 7){
            //ボックス１
            if (itemboxABC == 1) {
                box1.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 8){
            //ボックス２
            if (itemboxABC == 1) {
                box2.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 9){
            //ボックス３
            if (itemboxABC == 1) {
                box3.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 10){
            //ボックス４
            if (itemboxABC == 1) {
                box4.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 11){
            //ボックス５
            if (itemboxABC == 1) {
                box5.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 12){
            //ボックス０
            if (itemboxABC == 2) {
                box0.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 13){
            //ボックス１
            if (itemboxABC == 2) {
                box1.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 14){
            //ボックス２
            if (itemboxABC == 2) {
                box2.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 15){
            //ボックス３
            if (itemboxABC == 2) {
                box3.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 16){
            //ボックス４
            if (itemboxABC == 2) {
                box4.GetComponent<Image>().sprite = kara;
            }
        } else if(boxID2 == 17){
            //ボックス５
            if (itemboxABC == 2) {
                box5.GetComponent<Image>().sprite = kara;
            }
        }
    }

    /// <summary>
    /// The sync animation runs from fixed delays. DOO4 at 4.3s shows success or failure depending
    /// on item2[9]. The item swap in DOO5 and DOO6 is only scheduled when the drone is owned, so a
    /// failed sync leaves the inventory unchanged.
    /// </summary>
    public void SH2douki() //動キ
    {
        audioSource.PlayOneShot(drQPlayer);
        SHdouki.SetActive (false);
        AsmaD.Play("PUsmaD");
        GAsma02.SetActive (false);
        SHre.SetActive (false);
        SHbatu.SetActive(false);
        // Each step is scheduled by Invoke with its method name, so each DOO method must keep its
        // name. DOO3 at 0.8s relies on DOO2 at 0.7s having already set GAsmaDO's image.
        Invoke("DOO1", 0.4f);	
        Invoke("DOO2", 0.7f);	
        Invoke("DOO3", 0.8f);	
        Invoke("DOO4", 4.3f);	
        if (item2[9] == 1) {
            Invoke("DOO5", 5.8f);	                 
            Invoke("DOO6", 6.9f);	
        }
    }

    /// <summary>
    /// Each call writes both text lines for the current DSH and moves DSH on by one. DSH never goes
    /// past 5.
    /// </summary>
    public void dSHzen() { 
    	if (DSH == 0) {
    		xSERIHU.text = "ドローンの同期が完了した！";
    		xSERIHU2.text = "これで飛ばせるぞ！！";
    		DSH = 1;
    	} else if (DSH == 1) {
            xSERIHU.text = "・・・・・とは言ったものの、";
            xSERIHU2.text = "部屋の中から出れないしなぁ〜";
            DSH = 2;
    	} else if (DSH == 2) {
            xSERIHU.text = "・・・・そういえば！";
            xSERIHU2.text = "部屋の中からでも、ドローンを使って、";
            DSH = 3;
    	} else if (DSH == 3) {
            xSERIHU.text = "森の中にある「聖域」とやらに行ける、";
            xSERIHU2.text = "とか、スマホに書いてたような・・・";
         	DSH = 4;
        } else if (DSH == 4) {
            xSERIHU.text = "何か脱出のヒントも得られるかもしれないし、";
            xSERIHU2.text = "折角だから、挑戦してみようかな！";
            DSH = 5;
        } else if (DSH == 5) {
            // Step 5 is the last: DSH stays 5, the dialogue panel is hidden, and the same controls
            // DOO6 shows for other LANtoJE values are turned on.
            xSERIHU.text = "先ずは飛ばせる場所を探そう！";
            xSERIHU2.text = "いざ！森の聖域へ！！";
            DSHzen.SetActive (false);
            batu.SetActive(true);
            batuG.SetActive(true);
            SDsma.SetActive (true);
            boxENon();
            boOFF () ;
    	}
    }

    /// <summary>
    /// Opens the sync panel. Which drone image it shows depends on item2[10], which DOO6 sets.
    /// </summary>
    public void sHbo1() //動キ
    {
        SHboN();
        SHbatu.SetActive(true);
        audioSource.PlayOneShot(SHboPlayer);
        GAsma03.GetComponent<Image>().sprite = SHgaA;
        SHre.SetActive (true);
        GAsma03.SetActive (true);
        Asma3.Play("Asma03");
        // Before the sync, SHgaB1 is shown together with the SHdouki control. After the sync, only
        // SHgaB3 is shown and SHdouki is not turned on.
        if (item2[10] == 0) //スマホ
        {
            GAsmaDO.GetComponent<Image>().sprite = SHgaB1;
            SHdouki.SetActive (true);
        } else {
            GAsmaDO.GetComponent<Image>().sprite = SHgaB3;
        }
        GAsmaDO.SetActive (true);
        AsmaD.Play("AsmaD");
    }

    public void sHbo2() //動キ
    {
        SHboN();
        SHbatu.SetActive(true);
        audioSource.PlayOneShot(SHboPlayer);
        GAsma03.GetComponent<Image>().sprite = SHgaB;
        SHre.SetActive (true);
        GAsma03.SetActive (true);
        Asma3.Play("Asma03");
        // Chooses the panel image by LANtoJE: 0, 3 and 2 each have their own image, and any other
        // value falls back to SHgaBe. This is the same grouping sHbo4 uses for its prompt text.
        if (LANtoJE == 0) {
            GAsma04.GetComponent<Image>().sprite = SHgaBj;
        } else  if (LANtoJE == 3) {
            GAsma04.GetComponent<Image>().sprite = SHgaBk;
        } else  if (LANtoJE == 2) {
            GAsma04.GetComponent<Image>().sprite = SHgaBc;
        }  else {
            GAsma04.GetComponent<Image>().sprite = SHgaBe;
        }
        GAsma04.SetActive (true);
        Asma4.Play("Asma04");
    }

    public void sHbo3() //動キ
    {
        SHboN();
        SHbatu.SetActive(true);
        audioSource.PlayOneShot(SHboPlayer);
        // CreINT is reset to 0 each time this panel opens, and smaCre and the three smaC buttons
        // are shown with it.
        CreINT = 0;
        GAsma03.GetComponent<Image>().sprite = SHgaC;
        smaCre.SetActive (true);
        smaC1bo.SetActive (true);
        smaC2bo.SetActive (true);
        smaC3bo.SetActive (true);
        GAsma03.SetActive (true);
        Asma3.Play("Asma03");
        if (LANtoJE == 0) {
            GAsma04.GetComponent<Image>().sprite = SHgaCj;
        } else  if (LANtoJE == 3) {
            GAsma04.GetComponent<Image>().sprite = SHgaCk;
        } else  if (LANtoJE == 2) {
            GAsma04.GetComponent<Image>().sprite = SHgaCc;
        }  else {
            GAsma04.GetComponent<Image>().sprite = SHgaCe;
        }
        GAsma04.SetActive (true);
        Asma4.Play("Asma04");
    }

    /// <summary>
    /// Returns to the phone menu: plays the B-prefixed states on all three animators, hides the
    /// three panels and shows the four menu buttons again.
    /// </summary>
    public void sHre() //動キ
    {
        SHboN();
        audioSource.PlayOneShot(SHboPlayer);
        Asma4.Play("Bsma04");
        Asma3.Play("Bsma03");
        AsmaD.Play("BsmaD");
        GAsmaDO.SetActive (false);
        GAsma03.SetActive (false);
        GAsma04.SetActive (false);
        SHbo1.SetActive(true);
        SHbo2.SetActive(true);
        SHbo3.SetActive(true);
        SHbo4.SetActive(true);
        SHbatu.SetActive(true);
    }

    public void sHbo4()
    {
        SHboN();
        SHbatu.SetActive(true);
        audioSource.PlayOneShot(SHboPlayer);
        itemYES.SetActive (true);
        itemNO.SetActive (true);
        // Prompt text by LANtoJE; any value other than 0, 2 and 3 gets the English line.
        if (LANtoJE == 0) {
            xitemLA.text = "他のゲームで遊びますか？";
        } else if (LANtoJE == 2) {
            xitemLA.text = "玩其他游戏？";
        } else if (LANtoJE == 3) {
            xitemLA.text = "다른 게임을 하시겠습니까?";
        } else {
            xitemLA.text = "Play with other games?";
        }
        itemLA.SetActive (true);
        witemLA.SetActive (true);
    }

    /// <summary>
    /// At 1.5s of mK2, plays the key-in sound and shows the second overlay image.
    /// </summary>
    public void mk2ac1() //鍵を使って開ける
    {
        audioSource.PlayOneShot(keyinPlayer);
        ga001F1.GetComponent<Image>().sprite = ga02tanaLmk2;
    }

    /// <summary>
    /// At 3.0s, replaces the view with the open shelf, enables tanaLO2 and calls boON, ending the
    /// input lock mK2 started.
    /// </summary>
    public void mk2ac2() //鍵を使って開ける
    {
        bokesi();
        audioSource.PlayOneShot(TopPlayer);
        ga001.GetComponent<Image>().sprite = ga02tanaLK;
        tanaLO2.SetActive (true);
        boON();
    }

    public void mK2() //鍵を使って開ける
    {
        // Needs item2[7]. Opening sets kagi2KAI = 1 and turns input off with boOFF until mk2ac2
        // runs at 3.0s.
        if (item2[7] == 1)
        {
            kagi2KAI = 1;
            boOFF();
            SERIHU2x("ガチャ！っとな");
            ga001F1.GetComponent<Image>().sprite = ga02tanaLmk1;
            ga001F1.SetActive(true);
            Invoke("mk2ac1", 1.5f); //待つ
            Invoke("mk2ac2", 3.0f); //待つ
        }
        else//鍵無し
        {
            SERIHU2x("鍵が無いと開かなそうだ");
        }
    }

    /// <summary>
    /// Closes the item view and returns to the phone start screen, clearing the held item, both
    /// selection arrays and the passcode entry.
    /// </summary>
    public void sDsma() //戻るボタン
    {
        boOFF();
        boxEN();
        DRhane.SetActive (false);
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
        boxsentakuC ();
        onitem = "なし";
        itemNO.SetActive(false);
        itemLA.SetActive(false);
        SDsma.SetActive (false);
        
        // Every entry of boxjo and boxjo2 is zeroed over indices 0..17, the same range as the slot
        // ids in DOO6.
        boxjo[0] = 0;
        boxjo[1] = 0;
        boxjo[2] = 0;
        boxjo[3] = 0;
        boxjo[4] = 0;
        boxjo[5] = 0;
        boxjo[6] = 0;
        boxjo[7] = 0;
        boxjo[8] = 0;
        boxjo[9] = 0;
        boxjo[10] = 0;
        boxjo[11] = 0;
        boxjo[12] = 0;
        boxjo[13] = 0;
        boxjo[14] = 0;
        boxjo[15] = 0;
        boxjo[16] = 0;
        boxjo[17] = 0;

        boxjo2[0] = 0;
        boxjo2[1] = 0;
        boxjo2[2] = 0;
        boxjo2[3] = 0;
        boxjo2[4] = 0;
        boxjo2[5] = 0;
        boxjo2[6] = 0;
        boxjo2[7] = 0;
        boxjo2[8] = 0;
        boxjo2[9] = 0;
        boxjo2[10] = 0;
        boxjo2[11] = 0;
        boxjo2[12] = 0;
        boxjo2[13] = 0;
        boxjo2[14] = 0;
        boxjo2[15] = 0;
        boxjo2[16] = 0;
        boxjo2[17] = 0;

        itemZEN.SetActive(false);
        SHboON();
        SDsma.SetActive (false);
        gamePdoko = 0;
        gamePdoko = 0;
        // The four passcode labels restart at "-", so any entry started earlier is dropped.
        xSPla1.text = "-";
        xSPla2.text = "-";
        xSPla3.text = "-";
        xSPla4.text = "-";
        GAsma00.GetComponent<Image>().sprite = gaSH000;
        GAsma01.SetActive(true);
        GAsma00.SetActive(true);
        GAsma01.GetComponent<Image>().sprite = gaSH001;
        Asma5.Play("Asma05");
        // With SHpassKAI 0, the keypad SPbo0..SPbo9 and the four labels are shown. Otherwise the
        // keypad is skipped, GAsma02 gets gaDR001, and SHPc3 and SHPc4 run.
        if (SHpassKAI == 0)
        {
            SPla1.SetActive(true);
            SPla2.SetActive(true);
            SPla3.SetActive(true);
            SPla4.SetActive(true);
            GAsma05.SetActive(true);
            GAsma05.GetComponent<Image>().sprite = gaSHbatu;
            SPbo0.SetActive(true);
            SPbo1.SetActive(true);
            SPbo2.SetActive(true);
            SPbo3.SetActive(true);
            SPbo4.SetActive(true);
            SPbo5.SetActive(true);
            SPbo6.SetActive(true);
            SPbo7.SetActive(true);
            SPbo8.SetActive(true);
            SPbo9.SetActive(true);
            SHbatu.SetActive(true);
        } else {
            SHbatu.SetActive(true);
            GAsma02.GetComponent<Image>().sprite = gaDR001;
            SHPc3();
            SHPc4();
        }
    }
}
