/*
 * Handles the yes/no confirmation prompt and the front-desk phone dialogue on one GameDirector
 * partial class. The shared prompt objects (itemYES, itemNO, itemLA, witemLA) are shown by callers
 * such as tcall, and ItemYES/ItemNO then pick their action from whichever screen or item sprite is
 * currently active. The front-desk flow is driven by tAP, whose CALL00 and TAPnum counters step
 * through an introduction before the menu buttons unlock. All front-desk text goes through
 * FnoSERIHU, which reveals two lines in sequence. Many steps are chained with Invoke by method
 * name on fixed delays, so renaming any target method breaks its chain without a compile error.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameDirector : MonoBehaviour
{
   
    
    
    
    
    
    
    
    
    
    
    /// <summary>
    /// Confirms the prompt; the branches are tested in a fixed priority order, so when several
    /// conditions hold (for example the menu panel is active while an item sprite also matches)
    /// only the first listed action runs.
    /// </summary>
    public void ItemYES()
    {
        // The prompt is hidden before any branch, so even when no branch matches the dialog still
        // closes.
        itemYES.SetActive(false);

        itemNO.SetActive(false);
        itemLA.SetActive(false);
        witemLA.SetActive(false);

        // Menu screen: music stops and a timed chain of transitions starts, with steps at 0.7 s,
        // 1.2 s, 1.5 s and 1.9 s after the press.
        if (GAmenu.activeSelf)
        {
            bokesi();
            audioSourceM.Stop();

            www.SetActive(true);
            audioSource.PlayOneShot(startXPlayer);

            boxsentakuC();


            // Invoke delays follow Unity's scaled time, so a time scale of zero holds every step
            // of this chain back.
            wwwA.Play("www3");
          

            Invoke("GASTARTdas", 0.7f);
            Invoke("menuKARA", 0.7f);
            Invoke("ST2", 1.2f);
            Invoke("ST4", 1.5f);
            Invoke("BANAzen", 1.9f);

        }
        else if (GAstart.activeSelf)
        {
            // Start screen: resets the start-sequence counters before scheduling the next steps.
            bokesi();

            www.SetActive(true);
            wwwA.Play("www1");
            audioSource.PlayOneShot(startXPlayer);

            // HAT is set back to 0 here; rheBO treats HAT == 0 as the first visit and hides the
            // how-to panel once, then sets it to 1.
            Hst00 = 0;
            HAT = 0;

            // Hst1 runs at 0.6 s, just before TAIkesi at 0.7 s, so the first step of the start
            // sequence comes before the title is removed.
            Invoke("Hst1", 0.6f);
            Invoke("TAIkesi", 0.7f);
            hazi();
            hatu00 = 1;

          

        }
        else if (ga001.GetComponent<Image>().sprite == ga03tell)
        {
           
          

            // Phone screen (ga001 showing the phone sprite): a dark backdrop covers the room and
            // every speech bubble is hidden so the front-desk view stands alone.
            BACKkuro.SetActive(true);
            SERIHU.SetActive(false);
            SERIHU2.SetActive(false);
            wSERIHU.SetActive(false);
            wSERIHU2.SetActive(false);


            // Sprites are compared as asset references, so this and the later item checks match
            // only when the exact assigned Sprite asset is displayed.
            GAFRONT.GetComponent<Image>().sprite = FRONTcall;

            audioSourceC.PlayOneShot(tell2Player);

            // The six bookGO steps are staggered from 0.05 s to 2.2 s; the ring tone above plays
            // on its own source, audioSourceC, alongside them.
            Invoke("bookGO1", 0.05f);

            Invoke("bookGO2", 0.5f);

            Invoke("bookGO3", 1.5f);
            Invoke("bookGO4", 1.7f);
            Invoke("bookGO5", 1.9f);
            Invoke("bookGO6", 2.2f);

            


        }
        else if (GAsma02.activeSelf)
        {
            // Opens an external store page and puts the SHbo buttons and SHbatu back, since the
            // prompt that covered them is already hidden.
            Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");

            SHbo1.SetActive(true);
            SHbo3.SetActive(true);
            SHbo2.SetActive(true);
            SHbo4.SetActive(true);
            SHbatu.SetActive(true);
        }
       
        else if (itemgazou.GetComponent<Image>().sprite == image3)
        {
            


         

            // itemhenka returns a slot index 0 to 17: 0 to 5 use itemireA, 6 to 11 itemireB and 12
            // to 17 itemireC, each with box0 to box5 as index mod 6; for example 8 calls itemireB
            // and sets box2.
            int itemH = itemhenka();

            if (itemH == 0)
            {
                itemireA();
                box0.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 1)
            {
                itemireA();
                box1.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 2)
            {
                itemireA();
                box2.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 3)
            {
                itemireA();
                box3.GetComponent<Image>().sprite = simage2;

            }
            else if (itemH == 4)
            {
                itemireA();
                box4.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 5)
            {
                itemireA();
                box5.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 6)
            {
                itemireB();
                box0.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 7)
            {
                itemireB();
                box1.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 8)
            {
                itemireB();
                box2.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 9)
            {
                itemireB();
                box3.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 10)
            {
                itemireB();
                box4.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 11)
            {
                itemireB();
                box5.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 12)
            {
                itemireC();
                box0.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 13)
            {
                itemireC();
                box1.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 14)
            {
                itemireC();
                box2.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 15)
            {
                itemireC();
                box3.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 16)
            {
                itemireC();
                box4.GetComponent<Image>().sprite = simage2;
            }
            else if (itemH == 17)
            {
                itemireC();
                box5.GetComponent<Image>().sprite = simage2;
            }



            // The logical inventory entry is written at the same index used for the sprite,
            // keeping box[] aligned with the slot images.
            box[itemH] = item[2];

            // After the swap the examined item becomes the new entry and its picture, so a second
            // YES no longer matches image3.
            onitem = "リモコン";
            itemgazou.GetComponent<Image>().sprite = image2;

            Invoke("ITEMnoAC1", 1.0f);

        }
        else if (itemgazou.GetComponent<Image>().sprite == image7)
        {
            // Hides the item view and shows the RheBO back button in place of the regular
            // controls.
            itemZEN.SetActive(false);

            boOFF();

            RheBO.SetActive(true);
            boxEN();

            audioSource.PlayOneShot(PapPlayer);

        }
        else if (itemgazou.GetComponent<Image>().sprite == image10)
        {
           

            // Picks the language-specific sprite; LANtoJE 0, 2 and 3 have their own assets and any
            // other value, 1 included, falls to the simage5E variant.
            Sprite simage = simage5;

            if (LANtoJE == 0)
            {
                simage = simage5;
            }
            else if (LANtoJE == 2)
            {
                simage = simage5C;
            }
            else if (LANtoJE == 3)
            {
                simage = simage5K;
            }
            else
            {
                simage = simage5E;
            }

            // Same 18-slot mapping as the image3 branch, using the localized sprite chosen above.
            int itemH = itemhenka();

            if (itemH == 0)
            {
                itemireA();
                box0.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 1)
            {
                itemireA();
                box1.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 2)
            {
                itemireA();
                box2.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 3)
            {
                itemireA();
                box3.GetComponent<Image>().sprite = simage;

            }
            else if (itemH == 4)
            {
                itemireA();
                box4.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 5)
            {
                itemireA();
                box5.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 6)
            {
                itemireB();
                box0.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 7)
            {
                itemireB();
                box1.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 8)
            {
                itemireB();
                box2.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 9)
            {
                itemireB();
                box3.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 10)
            {
                itemireB();
                box4.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 11)
            {
                itemireB();
                box5.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 12)
            {
                itemireC();
                box0.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 13)
            {
                itemireC();
                box1.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 14)
            {
                itemireC();
                box2.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 15)
            {
                itemireC();
                box3.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 16)
            {
                itemireC();
                box4.GetComponent<Image>().sprite = simage;
            }
            else if (itemH == 17)
            {
                itemireC();
                box5.GetComponent<Image>().sprite = simage;
            }



            // Stores item[5] at the slot and switches the displayed item picture to image5, so
            // this branch also stops matching on a repeat press.
            box[itemH] = item[5];

            onitem = "竿";
            itemgazou.GetComponent<Image>().sprite = image5;

            Invoke("ITEMnoAC2", 1.0f);

        }
        

    }

    /// <summary>
    /// Opens the yes/no prompt for calling the front desk; a YES then reaches the phone-sprite
    /// branch of ItemYES.
    /// </summary>
    public void tcall()
    {

        audioSource.PlayOneShot(tell1Player);

       

        // Regular controls are disabled first so only the prompt buttons respond while it is open.
        boOFF();
        boxEN();

        itemYES.SetActive(true);

        itemNO.SetActive(true);

        // Here LANtoJE 0 is Japanese and any value other than 0, 2 or 3 gets English, the reverse
        // default of the front-desk lines, which treat 1 as English and anything else as Japanese.
        if (LANtoJE == 0)
        {
            xitemLA.text = "フロントへ電話しますか？";
        }
        else if (LANtoJE == 2)
        {
            xitemLA.text = "你想打电话给前台吗？";
        }
        else if (LANtoJE == 3)
        {
            xitemLA.text = "프런트에 전화 하시겠습니까?";
        }
        else
        {
            xitemLA.text = "Do you call?";
        }
        itemLA.SetActive(true);
        witemLA.SetActive(true);
    }

    /// <summary>
    /// Cancels the prompt; every branch hides the four prompt objects and then returns control to
    /// the screen that opened it, using the same priority order as ItemYES.
    /// </summary>
    public void ItemNO()
    {
        if (GAmenu.activeSelf)
        {

            itemYES.SetActive(false);

            itemNO.SetActive(false);

            itemLA.SetActive(false);
            witemLA.SetActive(false);

            // The menu and start screens have their own restore methods; boON/boxENon are for the
            // room view.
            MENUboON();
            audioSource.PlayOneShot(itemCPlayer);


        }
        else if (GAstart.activeSelf)
        {

            itemYES.SetActive(false);

            itemNO.SetActive(false);

            itemLA.SetActive(false);
            witemLA.SetActive(false);

            TAIboON();
            audioSource.PlayOneShot(itemCPlayer);


        }
        else if (ga001.GetComponent<Image>().sprite == ga03tell)
        {
            itemYES.SetActive(false);

            itemNO.SetActive(false);

            itemLA.SetActive(false);
            witemLA.SetActive(false);

            boON();
            boxENon();

            // call3 is shown again only when cancelling from the phone screen.
            call3.SetActive(true);

            audioSource.PlayOneShot(itemCPlayer);


        }
        else if (GAsma02.activeSelf)
        {

            itemYES.SetActive(false);

            itemNO.SetActive(false);

            itemLA.SetActive(false);
            witemLA.SetActive(false);

            // The external-page screen gets its SHbo buttons back and plays no cancel sound,
            // unlike the other branches.
            SHbo1.SetActive(true);
            SHbo3.SetActive(true);
            SHbo2.SetActive(true);
            SHbo4.SetActive(true);
            SHbatu.SetActive(true);

         

        }
        else
        {
            // Fallback for item prompts and anything else: restores room buttons and the item box.
            itemYES.SetActive(false);

            itemNO.SetActive(false);

            itemLA.SetActive(false);
            witemLA.SetActive(false);

            boON();
            boxENon();

            audioSource.PlayOneShot(itemCPlayer);

        }

       
    }

    /// <summary>
    /// Toggles background music by whether audioSourceM is playing right now, so music stopped
    /// elsewhere (as in ItemYES's menu branch) reads as off and the next press turns it on.
    /// </summary>
    public void musicOFFON()
    {
        if (audioSourceM.isPlaying)
        {
            audioSourceM.Stop();

            MUSICoffon.GetComponent<Image>().sprite = BGMoff;
        }
        else
        {
            // Restarting always resets the volume to 0.3, matching the value FboOac uses.
            audioSourceM.volume = 0.3f;
            audioSourceM.Play();

            MUSICoffon.GetComponent<Image>().sprite = BGMon;
        }
    }

    /// <summary>
    /// Back button handler; the first active panel among GAendBO, FRONTboL and gaMORE decides which
    /// buttons come back.
    /// </summary>
    public void rheBO()
    {
        audioSource.PlayOneShot(PapPlayer);

        // End screen: restores its three buttons and hides the extra-info panel, the back button
        // and the SNS button.
        if (GAendBO.activeSelf)
        {
            ENDboRE.SetActive(true);
            ENDboTAI.SetActive(true);
            ENDboHOKA.SetActive(true);

            gaMORE.SetActive(false);
            RheBO.SetActive(false);
            MOREbo.SetActive(false);

            SNS.SetActive(false);

        }
        else if (FRONTboL.activeSelf)
        {
            // Inside the front-desk menu the back button restores the four menu buttons through
            // FboZENon.
            FboZENon();

            gaMORE.SetActive(false);
            RheBO.SetActive(false);
            MOREbo.SetActive(false);

            SNS.SetActive(false);
        }
        else if (gaMORE.activeSelf)
        {
            TAIboON();

            gaMORE.SetActive(false);
            RheBO.SetActive(false);
            MOREbo.SetActive(false);

            SNS.SetActive(false);
        }
        else
        {

            // Both checks below can run on one press: the first visit (HAT == 0) hides the how-to
            // panel and unlocks the room, and the menu check runs regardless.
            if (HAT == 0)
            {
                GAHOWgame.SetActive(false);
                RheBO.SetActive(false);

                boON();
                boxENon();
                // Marks the how-to panel as seen; ItemYES's start branch resets this to 0.
                HAT = 1;
            }

            if (GAmenu.activeSelf)
            {
                GAHOWgame.SetActive(false);
                RheBO.SetActive(false);
                MENUboON();

            }

        }
    }

    /// <summary>
    /// Shows the front-desk yes/no pair and re-enables both, undoing the lock set by fboNO and
    /// fboYES.
    /// </summary>
    public void FboSac()
    {
        xFboNO.interactable = true;
        xFboYES.interactable = true;
        FboYES.SetActive(true);
        FboNO.SetActive(true);

    }

    /// <summary>
    /// Leaves the front desk: the call audio on audioSourceT stops and background music restarts at
    /// 0.3 volume.
    /// </summary>
    public void FboOac()
    {
        audioSourceT.Stop();
        audioSourceM.volume = 0.3f;
        audioSourceM.Play();

        BACKkuro.SetActive(false);

        GAFRONT.SetActive(false);
        GAFRONT2.SetActive(false);
        GAFRONTw.SetActive(false);

        FRONTboL.SetActive(false);
        FRONTboR.SetActive(false);
        FRONTboS.SetActive(false);
        FRONTboO.SetActive(false);
        FRONTs1.SetActive(false);
        FRONTs2.SetActive(false);
        FRONTnamae.SetActive(false);

        FboNO.SetActive(false);

        // Room buttons and the item box come back only after every front-desk object is hidden.
        boON();
        boxENon();

    }

    /// <summary>
    /// Returns the front desk to its four-button menu and makes all six buttons clickable again;
    /// fboNO reaches it after a 1 s delay.
    /// </summary>
    public void FboZENon()
    {
        FboNO.SetActive(false);
        FboYES.SetActive(false);

        FRONTboL.SetActive(true);
        FRONTboR.SetActive(true);
        FRONTboS.SetActive(true);
        FRONTboO.SetActive(true);

        xFboNO.interactable = true;
        xFboYES.interactable = true;

        xFRONTboL.interactable = true;
        xFRONTboR.interactable = true;
        xFRONTboS.interactable = true;
        xFRONTboO.interactable = true;

    }

    /// <summary>
    /// Declines the hint offer: both buttons are locked so they cannot be pressed twice during the
    /// animation, and the menu returns 1 s later.
    /// </summary>
    public void fboNO()
    {
        audioSource.PlayOneShot(itemCPlayer);

        // These stay non-interactable until FboZENon or FboSac sets them back.
        xFboNO.interactable = false;
        xFboYES.interactable = false;

        FnoA.Play("FnoA1");

        if (LANtoJE == 1)
        {
            FnoSERIHU("This place is a front desk.", "What are you going to do?");
        }
        else if (LANtoJE == 2)
        {
            FnoSERIHU("这个地方是前台。", "你会怎样做？");
        }
        else if (LANtoJE == 3)
        {
            FnoSERIHU("이 곳은 프론트 데스크입니다.", "어떻되었습니다 있을까요?");
        }
        else
        {
            FnoSERIHU("こちらはフロントでございます、", "いかがされましたでしょうか？？");
        }

        Invoke("FboZENon", 1.0f);

    }

    /// <summary>
    /// Accepts the hint offer: after the reply, MOVEst runs at 1.8 s and HINTxx at 2.5 s, both
    /// timed from this press.
    /// </summary>
    public void fboYES()
    {
        audioSource.PlayOneShot(YESYESPlayer);

        xFboNO.interactable = false;
        xFboYES.interactable = false;


        FyesA.Play("FyesA1");

        if (LANtoJE == 1)
        {
            FnoSERIHU("understood.", "First, let's see advertisements");
        }
        else if (LANtoJE == 2)
        {
            FnoSERIHU("我明白、", "首先请看广告。");
        }
        else if (LANtoJE == 3)
        {
            FnoSERIHU("알겠습니다", "먼저 광고를보세요.");
        }
        else
        {
            FnoSERIHU("承知致しました、", "先ずは広告をご覧下さい。");
        }
        // HINTxx follows MOVEst by 0.7 s on a timer; nothing here waits for a result from
        // rewardUtility before the hint appears.
        Invoke("MOVEst", 1.8f);
        Invoke("HINTxx", 2.5f);
    }

    /// <summary>
    /// Kept separate so it can be scheduled by name from fboYES.
    /// </summary>
    public void MOVEst()
    {
        
        rewardUtility.playMovieReward();
    }

    /// <summary>
    /// Hangs up: the other three menu buttons are hidden, the farewell is written straight into the
    /// first line and FboOac closes the desk 1 s later.
    /// </summary>
    public void frontboO()
    {
        FRONTboR.SetActive(false);
        FRONTboS.SetActive(false);
        FRONTboL.SetActive(false);

        audioSource.PlayOneShot(itemCPlayer);

        xFRONTboO.interactable = false;

        // FnoSERIHU is not used here, so only one line shows and the second line object is hidden
        // instead.
        FoA.Play("FoA2");
        if (LANtoJE == 1)
        {
            xFRONTs1.text = "Well then, have a nice holiday.";
        }
        else if (LANtoJE == 2)
        {
            xFRONTs1.text = "那么，有一个愉快的假期。";
        }
        else if (LANtoJE == 3)
        {
            xFRONTs1.text = "좋은 휴가를.";
        }
        else
        {
            xFRONTs1.text = "それでは、良い休日を。";
        }

        FRONTs2.SetActive(false);

        Invoke("FboOac", 1.0f);
    }

    /// <summary>
    /// Reveal steps for the introduction: each shows one menu button with its entry animation and
    /// re-shows the tap area so the next tap can advance.
    /// </summary>
    public void TAPacA0()
    {
        FRONTboS.SetActive(true);
        FsA.Play("FsA1");
        TAPon();
    }

    /// <summary>
    /// Called directly by tAP, so the tap area comes back at once while TAPacA2 follows 0.7 s
    /// later.
    /// </summary>
    public void TAPacA1()
    {
        FRONTboL.SetActive(true);
        FlA.Play("FlA1");
        TAPon();
    }

    public void TAPacA2()
    {
        FRONTboR.SetActive(true);
        FrA.Play("FrA1");
        TAPon();
    }

    /// <summary>
    /// Advances the front-desk conversation on each tap; CALL00 == 1 means the introduction is done
    /// and the full menu opens at once.
    /// </summary>
    public void tAP()
    {
        audioSource.PlayOneShot(PPPPlayer);

        // Repeat call: skips the introduction, hides the yes/no pair and shows all four buttons
        // with their entry animations.
        if (CALL00 == 1)
        {
            FboNO.SetActive(false);
            FboYES.SetActive(false);

            TAP.SetActive(false);
            GATAP.SetActive(false);




            if (LANtoJE == 1)
            {
                FnoSERIHU("This place is a front desk.", "What are you going to do?");
            }
            else if (LANtoJE == 2)
            {
                FnoSERIHU("这个地方是前台。", "你会怎样做？");
            }
            else if (LANtoJE == 3)
            {
                FnoSERIHU("이 곳은 프론트 데스크입니다.", "어떻되었습니다 있을까요?");
            }
            else
            {
                FnoSERIHU("こちらはフロントでございます、", "いかがされましたでしょうか？？");
            }

            // CALL00 is already 1 in this branch, so this assignment leaves it unchanged.
            CALL00 = 1;

            FRONTboL.SetActive(true);
            FRONTboR.SetActive(true);
            FRONTboS.SetActive(true);
            FRONTboO.SetActive(true);

            FrA.Play("FrA1");
            FsA.Play("FsA1");
            FlA.Play("FlA1");
            FoA.Play("FoA1");

           



            // Only L, R and S are re-enabled here; FRONTboO keeps whatever interactable state it
            // already had.
            xFRONTboR.interactable = true;
            xFRONTboS.interactable = true;
            xFRONTboL.interactable = true;

        }
        else if (CALL00 == 0)
        {
            // The tap area is hidden at the start of each step so a tap cannot advance the
            // sequence while the next line animates; TAPon brings it back.
            TAP.SetActive(false);
            // Introduction steps: TAPnum moves 0, 1, 2, 3 and finally 4, each tap showing one
            // message and scheduling the next reveal.
            if (TAPnum == 0)
            {
                if (LANtoJE == 1)
                {
                    FnoSERIHU("Here, we will respond to customer's request.", "'Escape Tips'");
                }
                else if (LANtoJE == 2)
                {
                    FnoSERIHU("在这里我们收到您的请求。", "'问题提示'");
                }
                else if (LANtoJE == 3)
                {
                    FnoSERIHU("여기에서는 고객의 요구를 받고 있습니다.", "'문제의 통보'");
                }
                else
                {
                    FnoSERIHU("こちらでは、お客様のご要望を承っております。", "現状のお困り事を打開する助言、");
                }

                // Step 0 reveals the S button 0.7 s later, which also re-shows the tap area.
                TAPnum = 1;

                Invoke("TAPacA0", 0.7f);

            }
            else if (TAPnum == 1)
            {
                if (LANtoJE == 1)
                {
                    FnoSERIHU("'Other plan'", "'Review'");
                }
                else if (LANtoJE == 2)
                {
                    FnoSERIHU("'其他酒店介绍'", "'回顾'");
                }
                else if (LANtoJE == 3)
                {
                    FnoSERIHU("'다른 투어 플랜의 소개와'", "'리뷰'");
                }
                else
                {
                    FnoSERIHU("別のツアープランのご紹介や、", "当ホテルへのご意見など、");
                }

                // Step 1 reveals L immediately and R 0.7 s later.
                TAPacA1();

                TAPnum = 2;

                Invoke("TAPacA2", 0.7f);

            }
            else if (TAPnum == 2)
            {
                if (LANtoJE == 1)
                {
                    FnoSERIHU("You can do these.", "Well then, again");
                }
                else if (LANtoJE == 2)
                {
                    FnoSERIHU("请说什么、", "・・・・・好吧，再一次");
                }
                else if (LANtoJE == 3)
                {
                    FnoSERIHU("무엇이든지 말씀 주시면이라고 생각합니다.", "・・・・・다시 한번");
                }
                else
                {
                    FnoSERIHU("何なりとお申し付けいただければと思います。", "・・・・・では、改めまして、");
                }

                TAPnum = 3;

                // Step 2 only re-shows the tap area after 0.7 s, giving the reader time before the
                // last step.
                Invoke("TAPon", 0.7f);
            }
            else if (TAPnum == 3)
            {
                // Final step: the tap area stays hidden because the menu now takes over.
                TAP.SetActive(false);
                GATAP.SetActive(false);

                if (LANtoJE == 1)
                {
                    FnoSERIHU("This place is a front desk.", "What are you going to do?");
                }
                else if (LANtoJE == 2)
                {
                    FnoSERIHU("这个地方是前台。", "你会怎样做？");
                }
                else if (LANtoJE == 3)
                {
                    FnoSERIHU("이 곳은 프론트 데스크입니다.", "어떻되었습니다 있을까요?");
                }
                else
                {
                    FnoSERIHU("こちらはフロントでございます、", "いかがされましたでしょうか？？");
                }

                // From here on later calls take the CALL00 == 1 path; TAPnum 4 matches no branch,
                // so further taps only play the sound.
                CALL00 = 1;

                FRONTboO.SetActive(true);

                FoA.Play("FoA1");

                TAPnum = 4;

                xFRONTboO.interactable = true;

            }


        }
    }

    /// <summary>
    /// Second half of FnoSERIHU: shows the already-filled second line with its animation.
    /// </summary>
    public void FnoAC()
    {
        FRONTs2.SetActive(true);
        Fs2A.Play("Fs2A1");
    }

    /// <summary>
    /// Re-shows the tap layer; used as a delayed Invoke target after each message.
    /// </summary>
    public void TAPon()
    {
        TAP.SetActive(true);
        GATAP.SetActive(true);
    }

    /// <summary>
    /// Picks one hint from the first unfinished progress check; the checks run in a fixed order and
    /// the first value still 0 wins.
    /// </summary>
    public void HINTxx()
    {
        // The same chain of checks is repeated per language; LANtoJE 0 is Japanese, 2 and 3 have
        // their own text and all other values use English.
        if (LANtoJE == 0)
        {
            // Each check is a progress flag or inventory entry where 0 means not done; when every
            // one is non-zero the last branch shows a closing message.
            if (item2[1] == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『三色の図形』と『角の数』でございます。");
            }
            else if (item2[2] == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『ナイフ』と『紐切断』でございます。");
            }
            else if (HINTdoco2 == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『時計の右側』と『電池装着』でございます。");
            }
            else if (item2[4] == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『りんごの絵』と『全部の重さ』でございます。");
            }
            else if (SHpassKAI == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『テレビの青画面』と『半分隠す』でございます。");
            }
            else if (item2[5] == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『時計に電池』と『スマホの時間』でございます。");
            }
            else if (t4KAI == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『カードキー』と『木の扉』でございます。");
            }
            else if (tobira5KAI == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『テレビの白画面』と『赤下敷き』でございます。");
            }
            else if (item2[8] == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『樽の模様』と『棚のパス』でございます。");
            }
            else if (item2[7] == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『小窓に鏡』と『鳥かご』でございます。");
            }
            else if (item2[9] == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『テレビの白画面』と『キーホルダー』でございます。");
            }
            else if (item2[10] == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『スマホと同期』と『ドローン』でございます。");
            }
            else if (HINTdoco == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『テレビの上』と『ドローン』でございます。");
            }
            else if (zinKAI == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『金と銀の順番』と『鳥の向きへ』でございます。");
            }
            else if (item2[11] == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『ドローンの翼』と『よく確認』でございます。");
            }
            else if (tSITA5KAI == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『バーコード』と『天秤』でございます。");
            }
            else if (item2[21] == 0)
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『本物のりんご』と『ナイフで切断』でございます。");
            }
            else
            {
                FnoSERIHU("現状を打開する為のキーワードは・・・・・・", "『脱出成功』と『素晴らしい』でございます。");
            }
        }
        else if (LANtoJE == 2)
        {
            if (item2[1] == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“3色的形式”和“角落数量”");
            }
            else if (item2[2] == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“一把刀”和“线切割”");
            }
            else if (HINTdoco2 == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“时钟的左侧”和“电池安装”");
            }
            else if (item2[4] == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“一个例证”和“重量”");
            }
            else if (SHpassKAI == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“电视蓝屏”和“一半”");
            }
            else if (item2[5] == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“电池在手表上”和“智能手机的时间”");
            }
            else if (t4KAI == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“卡密钥”和“一扇门”");
            }
            else if (tobira5KAI == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“电视上的白色屏幕”和“红色衬底”");
            }
            else if (item2[8] == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“桶”和“货架密码”");
            }
            else if (item2[7] == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“小窗户和镜子”和“鸟笼”");
            }
            else if (item2[9] == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“电视上的白色屏幕”和“钥匙持有人”");
            }
            else if (item2[10] == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“在智能手机上同步”和“无人驾驶飞机”");
            }
            else if (HINTdoco == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“电视的开销”和“无人驾驶飞机”");
            }
            else if (zinKAI == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“黄金和白銀”和“鸟的取向”");
            }
            else if (item2[11] == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“无人驾驶飞”和“确认翅膀”");
            }
            else if (tSITA5KAI == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“条形码”和“平衡”");
            }
            else if (item2[21] == 0)
            {
                FnoSERIHU("给两个提示・・・・・・", "“正宗的苹果”和“用刀切割”");
            }
            else
            {
                FnoSERIHU("给两个提示・・・・・・", "“逃脱成功”和“精彩”");
            }
        }
        else if (LANtoJE == 3)
        {
            if (item2[1] == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'삼색의 도형'과'모서리의 수'");
            }
            else if (item2[2] == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'블레이드'와 '끈 절단'");
            }
            else if (HINTdoco2 == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'시계의 오른쪽 '과'전지 장착'");
            }
            else if (item2[4] == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'사과 그림 '과'모든 무게'");
            }
            else if (SHpassKAI == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'TV의 블루 스크린 '과'반 숨기면'");
            }
            else if (item2[5] == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'시계의 배터리 '와'스마트 폰의 시간'");
            }
            else if (t4KAI == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'카드 키'와'나무 문'");
            }
            else if (tobira5KAI == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'TV의 흰색 화면 '과'레드 밑받침'");
            }
            else if (item2[8] == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'통 모양'과'선반의 경로'");
            }
            else if (item2[7] == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'작은 창문에 거울 '과'새장'");
            }
            else if (item2[9] == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'TV의 흰색 화면 '과'열쇠'");
            }
            else if (item2[10] == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'스마트 폰에 동기화 '와'드론'");
            }
            else if (HINTdoco == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'텔레비전의 상단'와'드론'");
            }
            else if (zinKAI == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'금'과 '작은 새'");
            }
            else if (item2[11] == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'무인 항공기의 날개 '와'잘 확인'");
            }
            else if (tSITA5KAI == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'바코드'와 '천칭''");
            }
            else if (item2[21] == 0)
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'사과'와 '칼'컷 '");
            }
            else
            {
                FnoSERIHU("두 가지 팁 제공・・・・・・", "'탈출 성공 '과'와우 '");
            }
        }
        else
        {
            if (item2[1] == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'Form of three colors' and 'Number of corners'.");
            }
            else if (item2[2] == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'knif(e' and 'Cord cutting'.");
            }
            else if (HINTdoco2 == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'Right side of the clock' and 'Battery installation'.");
            }
            else if (item2[4] == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'Picture of an apple' and 'All weight'.");
            }
            else if (SHpassKAI == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'Blue screen of TV' and 'Hide by half'.");
            }
            else if (item2[5] == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'Battery on watch' and 'Time of smartphone'.");
            }
            else if (t4KAI == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'Card key' and 'tree picture door'.");
            }
            else if (tobira5KAI == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'White screen on TV' and 'Red underlay'.");
            }
            else if (item2[8] == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'A barrel pattern' and 'Shelf path'.");
            }
            else if (item2[7] == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'Small window and mirror' and 'Bird cage'.");
            }
            else if (item2[9] == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'White screen on TV' and 'key ring'.");
            }
            else if (item2[10] == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'Sync on smartphone' and 'Drone'.");
            }
            else if (HINTdoco == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'Overhead of TV' and 'Drone'.");
            }
            else if (zinKAI == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'In order of gold and silver' and 'Bird's beak direction'.");
            }
            else if (item2[11] == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'Drone's wings' and 'Confirmation'.");
            }
            else if (tSITA5KAI == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'barcode' and 'Balance'.");
            }
            else if (item2[21] == 0)
            {
                FnoSERIHU("Hint keywords are two,", "It is 'Real apples' and 'Cut with a knif(e'.");
            }
            else
            {
                FnoSERIHU("Hint keywords are two,", "It is 'Escape successful' and 'Great!'.");
            }
        }

        // The tap area returns 2.5 s after the hint starts, after FnoAC has shown its second line
        // at 0.7 s.
        Invoke("TAPon", 2.5f);
        
    }

    /// <summary>
    /// Shows a two-line front-desk message: line one appears at once and line two 0.7 s later
    /// through FnoAC.
    /// </summary>
    public void FnoSERIHU(string suzi, string suzi2)
    {
        // Both lines are hidden first so the previous message's second line does not stay visible
        // while the new first line animates in.
        FRONTs1.SetActive(false);
        FRONTs2.SetActive(false);

        xFRONTs1.text = suzi;

        FRONTs1.SetActive(true);

        Fs1A.Play("Fs1A1");


        // The second line's text is set now but its object stays inactive until FnoAC runs.
        xFRONTs2.text = suzi2;

        // A new call within 0.7 s schedules another FnoAC, so line two can be shown once per call
        // even if the messages overlap.
        Invoke("FnoAC", 0.7f);
    }

    /// <summary>
    /// Opens the store page only after the introduction has finished (CALL00 == 1); before that the
    /// button does nothing.
    /// </summary>
    public void frontboR()
    {

        if (CALL00 == 1)
        {
            


            audioSource.PlayOneShot(CALLboPlayer);
            FrA.Play("FrA2");

            Application.OpenURL("market://details?id=com.example.resort3");



        }


    }

    /// <summary>
    /// Opens a fixed social-media page in the external browser; it changes no game state.
    /// </summary>
    public void Sns()
    {
        Application.OpenURL("https://twitter.com/example_dev");
    }


}
