/*
 * Runs the actions for using the item shown in the item viewer, plus a timed apple-cutting
 * sequence, the ending door, a front-desk sequence and the return to the title menu. ItemZEN
 * chooses its branch by comparing the viewer's current sprite with image fields, so that sprite
 * acts as the item state, often checked together with the onitem string. Inventory writes share
 * one pattern: itemhenka returns a slot index, the item name is stored in box at that index, and
 * the index is turned into a page (itemireA, itemireB or itemireC) and one of the six buttons box0
 * to box5. The apple sequence and the front-desk tap delay use Invoke with method names as
 * strings, so those methods cannot be renamed without changing the strings. menuKARA rebuilds
 * missing apple entries in the inventory from the item2 and item3 flags.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameDirector : MonoBehaviour
{
    /// <summary>
    /// Runs when the viewed item is used. Only the first branch whose sprite matches runs, and a
    /// sprite that matches none of image2, image3, image11, image12, image1 or image4 does nothing.
    /// </summary>
    public void ItemZEN()
    {
        // Battery-combining branch, reached while the viewer shows image2.
        if (itemgazou.GetComponent<Image>().sprite == image2) //////////////電池1

        {
            // The combine happens only while the selected item is "電池". Any other selection hides
            // the speech boxes and shows a hint line.
            if (onitem == "電池")
            {
                itemgousei();

                // hirokuA is the inventory slot the combined item goes into. The branches below
                // accept 0 to 17, so any other value writes box but updates no button.
                int hirokuA = itemhenka();

                box[hirokuA] = item[3];
                // Slots 0–5 are page 0, 6–11 page 1 and 12–17 page 2, and the button is the index
                // minus six times the page. For example, hirokuA 8 calls itemireB and, only if
                // itemboxABC is 1 (page 1 on screen), puts simage3 on box2. If another page is
                // showing, only the itemire call runs and the button sprite is left as it is.
                if (hirokuA == 0)
                {
                    itemireA();
                    if (itemboxABC == 0)
                    {
                        box0.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 1)

                {
                    itemireA();
                    if (itemboxABC == 0)
                    {
                        box1.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 2)

                {
                    itemireA();
                    if (itemboxABC == 0)
                    {
                        box2.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 3)

                {
                    itemireA();
                    if (itemboxABC == 0)
                    {
                        box3.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 4)

                {
                    itemireA();
                    if (itemboxABC == 0)
                    {
                        box4.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 5)

                {
                    itemireA();
                    if (itemboxABC == 0)
                    {
                        box5.GetComponent<Image>().sprite = simage3;
                    }
                }
                // This starts a new if chain rather than continuing the else-if, but the three
                // index ranges do not overlap, so at most one chain acts.
                if (hirokuA == 6)
                {
                    itemireB();
                    if (itemboxABC == 1)
                    {
                        box0.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 7)

                {
                    itemireB();
                    if (itemboxABC == 1)
                    {
                        box1.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 8)

                {
                    itemireB();
                    if (itemboxABC == 1)
                    {
                        box2.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 9)

                {
                    itemireB();
                    if (itemboxABC == 1)
                    {
                        box3.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 10)

                {
                    itemireB();
                    if (itemboxABC == 1)
                    {
                        box4.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 11)

                {
                    itemireB();
                    if (itemboxABC == 1)
                    {
                        box5.GetComponent<Image>().sprite = simage3;
                    }
                }
                if (hirokuA == 12)
                {
                    itemireC();
                    if (itemboxABC == 2)
                    {
                        box0.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 13)

                {
                    itemireC();
                    if (itemboxABC == 2)
                    {
                        box1.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 14)

                {
                    itemireC();
                    if (itemboxABC == 2)
                    {
                        box2.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 15)

                {
                    itemireC();
                    if (itemboxABC == 2)
                    {
                        box3.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 16)

                {
                    itemireC();
                    if (itemboxABC == 2)
                    {
                        box4.GetComponent<Image>().sprite = simage3;
                    }
                }
                else if (hirokuA == 17)

                {
                    itemireC();
                    if (itemboxABC == 2)
                    {
                        box5.GetComponent<Image>().sprite = simage3;
                    }
                }

                /*ここからリモコンだよ*/
                if (hirokuA == 1)
                {
                    // Each index from 1 to 15 turns on one boxha object. The choice repeats every
                    // five indices, so 1, 6 and 11 all turn on boxha0, and 3, 8 and 13 turn on
                    // boxha3. Indices 0, 16 and 17 turn on none.
                    boxha0.SetActive(true);
                }
                else if (hirokuA == 2)
                {
                    boxha1.SetActive(true);
                }
                else if (hirokuA == 3)
                {
                    boxha3.SetActive(true);
                }
                else if (hirokuA == 4)
                {
                    boxha4.SetActive(true);
                }
                else if (hirokuA == 5)
                {
                    boxha5.SetActive(true);
                }
                else if (hirokuA == 6)
                {
                    boxha0.SetActive(true);
                }
                else if (hirokuA == 7)
                {
                    boxha1.SetActive(true);
                }
                else if (hirokuA == 8)
                {
                    boxha3.SetActive(true);
                }
                else if (hirokuA == 9)
                {
                    boxha4.SetActive(true);
                }
                else if (hirokuA == 10)
                {
                    boxha5.SetActive(true);
                }
                else if (hirokuA == 11)
                {
                    boxha0.SetActive(true);
                }
                else if (hirokuA == 12)
                {
                    boxha1.SetActive(true);
                }
                else if (hirokuA == 13)
                {
                    boxha3.SetActive(true);
                }
                else if (hirokuA == 14)
                {
                    boxha4.SetActive(true);
                }
                else if (hirokuA == 15)
                {
                    boxha5.SetActive(true);
                }


                /*ここまで*/
                onitem = "リモコン２";
                // onitem has just become "リモコン２", so later checks against the old "電池" selection
                // no longer match.
                SERIHUx("リモコンへ電池を入れた");
                SERIHU2x("これで使えそうだぞ！");
                HINTdoco2 = 1;
                // Setting the viewer to image3 last means the next ItemZEN call goes to the
                // battery-removal prompt branch instead of combining again.
                itemgazou.GetComponent<Image>().sprite = image3;
            }
            else
            {
                // Nothing in the inventory or onitem changes on this path. Only the speech boxes
                // are replaced by the hint.
                SERIHU.SetActive(false);

                wSERIHU.SetActive(false);
                SERIHU2x("電池が必要だな");
            }
        }
        else if (itemgazou.GetComponent<Image>().sprite == image3)//////電池２
        {
            // This branch only opens the yes/no prompt and plays a sound. It does not remove the
            // battery or change any item state itself.
            boOFF();
            itemYES.SetActive(true);
            itemNO.SetActive(true);
            audioSource.PlayOneShot(QPlayer);
            // LANtoJE chooses the text: 0 is Japanese, 3 Korean, 2 Chinese, and any other value,
            // including 1, falls back to English.
            if (LANtoJE == 0)
            {
                xitemLA.text = "電池を外しますか？";
            }
            else if (LANtoJE == 3)
            {
                xitemLA.text = "배터리를 분리?";
            }
            else if (LANtoJE == 2)
            {
                xitemLA.text = "你想取出电池吗？";
            }
            else
            {
                xitemLA.text = "Remove the battery?";
            }
            witemLA.SetActive(true);
            itemLA.SetActive(true);
        }
        else if (itemgazou.GetComponent<Image>().sprite == image11) ////手紙

        {
            // The letter branch toggles the letter view held in GAsma00 and GAsma01 each time it
            // is used.
            audioSource.PlayOneShot(PapPlayer);
            // The first-view lines appear only in Japanese (LANtoJE 0) and only while tegamiHHH is
            // still 0.
            if (tegamiHHH == 0 && LANtoJE == 0)
            {
                xSERIHU.text = "えっ！！神！？？";
                SERIHU.SetActive(true);
                xSERIHU2.text = "・・・ホテルの粋な演出・・だよね？？";
                SERIHU2.SetActive(true);

                wSERIHU.SetActive(true);
                wSERIHU2.SetActive(true);
            }

            // While tegamiHHH is 0 and the letter is open, a use only clears the speech and sets
            // tegamiHHH to 1. The letter stays open, so closing it takes another use. For example:
            // first use opens the letter, second use clears the lines, third use closes it.
            if (tegamiHHH == 0 && GAsma00.activeSelf == true)
            {
                SERIHU.SetActive(false);
                SERIHU2.SetActive(false);

                wSERIHU.SetActive(false);
                wSERIHU2.SetActive(false);
                tegamiHHH = 1;
            }
            else if (GAsma00.activeSelf == true)
            {
                // Closing the letter puts the close buttons back and hides both letter images.
                boOFF();
                boxENon();
                batu.SetActive(true);
                batuG.SetActive(true);
                GAsma01.SetActive(false);
                GAsma00.SetActive(false);
            }
            else
            {
                // Opening the letter hides batu and batuG, so the letter must be closed with
                // another use of the item.
                boOFF();
                boxEN();
                batu.SetActive(false);
                batuG.SetActive(false);
                GAsma00.GetComponent<Image>().sprite = tegamiZEN;
                // The text image follows the language: 0 Japanese, 2 Chinese, 3 Korean, anything
                // else English. The back image tegamiZEN is the same for every language.
                if (LANtoJE == 0)
                {
                    GAsma01.GetComponent<Image>().sprite = tegamiZENj;
                }
                else if (LANtoJE == 2)
                {
                    GAsma01.GetComponent<Image>().sprite = tegamiZENc;
                }
                else if (LANtoJE == 3)
                {
                    GAsma01.GetComponent<Image>().sprite = tegamiZENk;
                }
                else
                {
                    GAsma01.GetComponent<Image>().sprite = tegamiZENe;
                }


                GAsma01.SetActive(true);
                GAsma00.SetActive(true);
            }

        }
        else if (itemgazou.GetComponent<Image>().sprite == image12)///////ナイフ
        {
            // Cutting runs only while "ナイフ" is the selected item. Otherwise using it does nothing.
            if (onitem == "ナイフ")
            {
                boOFF();
                boxEN();
                batu.SetActive(false);
                batuG.SetActive(false);
                // The four steps run 0.2 s, 1.8 s, 3.0 s and 4.0 s after this call. batu and batuG
                // stay hidden until appac4 turns them back on.
                Invoke("appac1", 0.2f);
                Invoke("appac2", 1.8f);
                Invoke("appac3", 3.0f);
                Invoke("appac4", 4.0f);
            }
        }
        else if (itemgazou.GetComponent<Image>().sprite == image1)///////リンゴ１
        {
            // The apple path uses the same timing as the knife path, but its third step is appac3X
            // rather than appac3.
            if (onitem == "りんごR")
            {
                boOFF();
                boxEN();
                batu.SetActive(false);
                batuG.SetActive(false);
                Invoke("appac1", 0.2f);
                Invoke("appac2", 1.8f);
                Invoke("appac3X", 3.0f);
                Invoke("appac4", 4.0f);
            }
        }

        else if (itemgazou.GetComponent<Image>().sprite == image4)
        {
            // Using the image4 item closes every item and speech panel and opens the SH puzzle
            // screen.
            boOFF();
            boxEN();
            SERIHU.SetActive(false);
            SERIHU2.SetActive(false);
            wSERIHU.SetActive(false);
            wSERIHU2.SetActive(false);
            DRhane.SetActive(false);
            itemZEN.SetActive(false);
            batu.SetActive(false);
            batuG.SetActive(false);
            waku.SetActive(false);
            itemgazou.SetActive(false);
            SERIHU.SetActive(false);
            SERIHU2.SetActive(false);
            witemLA.SetActive(false);
            itemYES.SetActive(false);
            itemNO.SetActive(false);
            itemLA.SetActive(false);
            SDsma.SetActive(false);
            // All 18 entries of boxjo and of boxjo2 (indices 0 to 17, the same range as the
            // inventory slots) are cleared before boxsentakuC runs, so it starts with no slot
            // marked.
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
            boxsentakuC();
            // The selection is cleared both in onitem and in boxjo/boxjo2 here, before the puzzle
            // screen is shown.
            onitem = "なし";

            itemZEN.SetActive(false);
            SHboON();
            gamePdoko = 0;
            gamePdoko = 0;
            // The four code displays start as "-", meaning no digit has been entered yet.
            xSPla1.text = "-";
            xSPla2.text = "-";
            xSPla3.text = "-";
            xSPla4.text = "-";
            audioSource.PlayOneShot(SHhaziPlayer);
            GAsma00.GetComponent<Image>().sprite = gaSH000;
            GAsma01.GetComponent<Image>().sprite = gaSH001;
            GAsma01.SetActive(true);
            GAsma00.SetActive(true);
            // SHpassKAI 0 shows the entry fields and the ten digit buttons SPbo0 to SPbo9. Any
            // other value hides the buttons and calls SHPc3 and SHPc4 instead.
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

            }
            else
            {
                // SHbatu is turned on in both branches, so the puzzle screen can always be closed.
                SHbatu.SetActive(true);
                GAsma02.GetComponent<Image>().sprite = gaDR001;
                SHPc3();
                SHPc4();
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
            }


            /***********SHゲーム******/

        }
    }
    /// <summary>
    /// First step of the cutting sequence. It only swaps the viewer sprite.
    /// </summary>
    public void appac1()

    {
        itemgazou.GetComponent<Image>().sprite = image18x1;
    }
    /// <summary>
    /// Second step, 1.8 s after the start. It swaps the sprite again and plays the cutting sound.
    /// </summary>
    public void appac2()

    {
        itemgazou.GetComponent<Image>().sprite = image18x2;
        audioSource.PlayOneShot(apple1Player);
    }
    /// <summary>
    /// Third step on the knife path. It places item[18] in the inventory the same way ItemZEN
    /// places the combined battery item, with simage18 as the button sprite. The slot-to-page
    /// mapping and the boxha choice follow the same rules, e.g. slot 13 gives page 2, button box1
    /// and boxha3.
    /// </summary>
    public void appac3()

    {

        int hirokuA = itemhenka();

        // box stores item[18] by value, and onitem is set to "りんごH1" further down. Later name
        // searches on box depend on these two values matching.
        box[hirokuA] = item[18];
        if (hirokuA == 0)
        {
            itemireA();
            if (itemboxABC == 0)
            {
                box0.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 1)

        {
            itemireA();
            if (itemboxABC == 0)
            {
                box1.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 2)

        {
            itemireA();
            if (itemboxABC == 0)
            {
                box2.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 3)

        {
            itemireA();
            if (itemboxABC == 0)
            {
                box3.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 4)

        {
            itemireA();
            if (itemboxABC == 0)
            {
                box4.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 5)

        {
            itemireA();
            if (itemboxABC == 0)
            {
                box5.GetComponent<Image>().sprite = simage18;
            }
        }
        if (hirokuA == 6)
        {
            itemireB();
            if (itemboxABC == 1)
            {
                box0.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 7)

        {
            itemireB();
            if (itemboxABC == 1)
            {
                box1.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 8)

        {
            itemireB();
            if (itemboxABC == 1)
            {
                box2.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 9)

        {
            itemireB();
            if (itemboxABC == 1)
            {
                box3.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 10)

        {
            itemireB();
            if (itemboxABC == 1)
            {
                box4.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 11)

        {
            itemireB();
            if (itemboxABC == 1)
            {
                box5.GetComponent<Image>().sprite = simage18;
            }
        }
        if (hirokuA == 12)
        {
            itemireC();
            if (itemboxABC == 2)
            {
                box0.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 13)

        {
            itemireC();
            if (itemboxABC == 2)
            {
                box1.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 14)

        {
            itemireC();
            if (itemboxABC == 2)
            {
                box2.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 15)

        {
            itemireC();
            if (itemboxABC == 2)
            {
                box3.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 16)

        {
            itemireC();
            if (itemboxABC == 2)
            {
                box4.GetComponent<Image>().sprite = simage18;
            }
        }
        else if (hirokuA == 17)

        {
            itemireC();
            if (itemboxABC == 2)
            {
                box5.GetComponent<Image>().sprite = simage18;
            }
        }

        /*ここからリモコンだよ*/
        if (hirokuA == 1)
        {
            boxha0.SetActive(true);
        }
        else if (hirokuA == 2)
        {
            boxha1.SetActive(true);
        }
        else if (hirokuA == 3)
        {
            boxha3.SetActive(true);
        }
        else if (hirokuA == 4)
        {
            boxha4.SetActive(true);
        }
        else if (hirokuA == 5)
        {
            boxha5.SetActive(true);
        }
        else if (hirokuA == 6)
        {
            boxha0.SetActive(true);
        }
        else if (hirokuA == 7)
        {
            boxha1.SetActive(true);
        }
        else if (hirokuA == 8)
        {
            boxha3.SetActive(true);
        }
        else if (hirokuA == 9)
        {
            boxha4.SetActive(true);
        }
        else if (hirokuA == 10)
        {
            boxha5.SetActive(true);
        }
        else if (hirokuA == 11)
        {
            boxha0.SetActive(true);
        }
        else if (hirokuA == 12)
        {
            boxha1.SetActive(true);
        }
        else if (hirokuA == 13)
        {
            boxha3.SetActive(true);
        }
        else if (hirokuA == 14)
        {
            boxha4.SetActive(true);
        }
        else if (hirokuA == 15)
        {
            boxha5.SetActive(true);
        }



        /*ここまで*/
        onitem = "りんごH1";
        // Setting both flags marks item 18 as obtained and already placed, so the menuKARA repair
        // pass skips it.
        item2[18] = 1;
        item3[18] = 1;
        itemgazou.GetComponent<Image>().sprite = image18;
    }
    /// <summary>
    /// Third step on the apple path. Unlike appac3, it runs itemgousei first and places item 18
    /// with itemire. It also turns the close buttons back on one second before appac4 does.
    /// </summary>
    public void appac3X()

    {
        itemgousei();
        itemire(18, simage18);
        item2[18] = 1;
        item3[18] = 1;
        itemgazou.GetComponent<Image>().sprite = image18;
        batu.SetActive(true);
        batuG.SetActive(true);
    }
    /// <summary>
    /// Final step on both paths. It adds item 19, sets both of its flags so menuKARA will not add
    /// it again, shows the result line and calls boxENon.
    /// </summary>
    public void appac4()
    {
        onitem = "りんごH2";
        itemire(19, simage19);
        item3[19] = 1;
        item2[19] = 1;
        itemgazou.GetComponent<Image>().sprite = image19;
        batu.SetActive(true);
        batuG.SetActive(true);
        SERIHUx("りんごを真っ二つにした");
        SERIHU2x("より食べやすいサイズへ！");
        boxENon();
    }
    /// <summary>
    /// alYOU is set before ALartOP is called, so ALartOP sees the new value.
    /// </summary>
    public void LASTrev()
    {
        alYOU = 1;
        ALartOP();
    }
    public void lastD1ac()
    {

    }
    /// <summary>
    /// Opens the exit door, shows the success lines and turns on the opBO button. lastDES is set to
    /// 1 and lastX back to 0.
    /// </summary>
    public void lastD2ac()
    {
        ga001F1.GetComponent<Image>().sprite = ga03tobiraC;
        SERIHU.SetActive(true);
        SERIHU2.SetActive(true);
        wSERIHU.SetActive(true);
        wSERIHU2.SetActive(true);
        audioSource.PlayOneShot(OP5doorPlayer);
        // Same language mapping as ItemZEN: 0 Japanese, 3 Korean, 2 Chinese, anything else
        // English.
        if (LANtoJE == 0)
        {
            xSERIHU.text = "やった！ついに脱出だ！！";
            xSERIHU2.text = "大変だったけど、やっぱ達成感あるな〜";
        }
        else if (LANtoJE == 3)
        {
            xSERIHU.text = "해냈어! 드디어 탈출이다!";
            xSERIHU2.text = "힘들었지 만, 역시 성취감을 느낄 수있다！";
        }
        else if (LANtoJE == 2)
        {
            xSERIHU.text = "やった！！";
            xSERIHU2.text = "我累了，但我感到成就感!";
        }
        else
        {
            xSERIHU.text = "Happy! Escape is successful!";
            xSERIHU2.text = "I felt a sense of accomplishment!";
        }
        lastX = 0;
        opBO.SetActive(true);
        xopBO.interactable = true;
        lastDES = 1;
    }
    /// <summary>
    /// onitem is set before itemhiyo and itemire run, and item2[0] is then marked as obtained. The
    /// buttons come back on at the end.
    /// </summary>
    public void ITEMnoAC1()
    {
        onitem = "電池";
        itemhiyo();
        itemire(0, simage0);
        item2[0] = 1;
        boON();
    }
    /// <summary>
    /// Same steps as ITEMnoAC1, but for "ボトル" at item index 9.
    /// </summary>
    public void ITEMnoAC2()
    {
        onitem = "ボトル";
        itemhiyo();
        itemire(9, simage9);
        item2[9] = 1;
        boON();
    }
    /// <summary>
    /// First front-desk step. It shows the GAFRONT overlay, starts the "callA" animation and turns
    /// off the box controls.
    /// </summary>
    public void bookGO1()
    {
        GAFRONT.SetActive(true);
        CallA.Play("callA");
        boOFF();
        boxEN();
    }
    public void bookGO2()
    {
        GAFRONT.SetActive(true);
    }
    /// <summary>
    /// Stops the audioSourceC sound and hides the GAFRONT overlay that bookGO1 and bookGO2 turned
    /// on.
    /// </summary>
    public void bookGO3()
    {
        audioSourceC.Stop();
        GAFRONT.SetActive(false);
    }
    /// <summary>
    /// Shows the front-desk image and starts audioSourceT at 0.3 volume. audioSourceM is started
    /// and stopped here in the same call.
    /// </summary>
    public void bookGO4()
    {
        GAFRONT2.GetComponent<Image>().sprite = FRONT;
        audioSourceT.Play();
        audioSourceT.volume = 0.3f;
        audioSourceM.Play();
        audioSourceM.Stop();
        GAFRONT2.SetActive(true);
        FrontA.Play("frontA");
    }
    /// <summary>
    /// The window and name plate always appear. The four choice buttons and the yes/no buttons are
    /// shown and made interactable only when CALL00 is not 0.
    /// </summary>
    public void bookGO5()
    {
        GAFRONTw.SetActive(true);
        FRONTnamae.SetActive(true);
        FwA.Play("FwA1");
        FnA.Play("FnA1");
        if (CALL00 == 0)
        {

        }
        else
        {
            FRONTboO.SetActive(true);
            FRONTboR.SetActive(true);
            FRONTboL.SetActive(true);
            FRONTboS.SetActive(true);
            xFRONTboO.interactable = true;
            xFRONTboS.interactable = true;
            xFRONTboR.interactable = true;
            xFRONTboL.interactable = true;
            xFboYES.interactable = true;
            xFboNO.interactable = true;
            FrA.Play("FrA1");
            FsA.Play("FsA1");
            FlA.Play("FlA1");
            FoA.Play("FoA1");
        }
    }
    /// <summary>
    /// Sets the desk clerk's two lines. When CALL00 is 0 it also clears TAPnum and calls TAPon 0.7
    /// s later.
    /// </summary>
    public void bookGO6()
    {
        if (CALL00 == 0)
        {
            // Here LANtoJE 1 is English, 2 Chinese and 3 Korean, and any other value, including 0,
            // falls back to Japanese. This is the opposite fallback from ItemZEN.
            if (LANtoJE == 1)
            {
                FnoSERIHU("Thank you for using our hotel", "This place is a front desk.");
            }
            else if (LANtoJE == 2)
            {
                FnoSERIHU("感谢您使用我们的酒店。", "这是酒店的前台。");
            }
            else if (LANtoJE == 3)
            {
                FnoSERIHU("이 호텔을 이용해 주셔서 감사합니다.", "이 호텔의 프런트 데스크입니다.");
            }
            else
            {
                FnoSERIHU("当ホテルをご利用いただきありがとうございます。", "こちらは、ホテルのフロントでございます。");
            }

            TAPnum = 0;
            Invoke("TAPon", 0.7f);
        }
        else
        {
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
        }
    }
    public void lastXXX()
    {
        SERIHU.SetActive(false);
        SERIHU2.SetActive(false);
        wSERIHU.SetActive(false);
        wSERIHU2.SetActive(false);
        www.SetActive(true);
        wwwA.Play("www1");
    }
    /// <summary>
    /// Returns to the title menu. It restores the title buttons and clears appR, appL, RX, ZX, LX
    /// and the selected item.
    /// </summary>
    public void menuKARA()
    {
        GAmenu.SetActive(false);
        START.SetActive(true);
        REVIEW.SetActive(true);
        hazimekara.SetActive(true);
        MORE.SetActive(true);
        TAIboON();
        LANGE.SetActive(true);
        // appR and appL are each cleared over indices 0 to 3.
        appR[0] = 0;
        appR[1] = 0;
        appR[2] = 0;
        appR[3] = 0;
        appL[0] = 0;
        appL[1] = 0;
        appL[2] = 0;
        appL[3] = 0;
        RX = 0;
        ZX = 0;
        LX = 0;
        onitem = "なし";
        /*ここからお助け*/
        if (item2[21] == 0)
        {
            // Repair pass for the apple items 12 to 19, run only while item2[21] is 0. An item
            // with item2 set to 1 but item3 still 0 is either found by name in the 18 slots and
            // just marked with item3, or placed again with itemireON. For example, with item2[13]
            // = 1, item3[13] = 0 and no slot holding "りんごS1", onitem becomes "りんごS1",
            // itemireON(13, simage13) runs and both flags end up as 1.
            if (item2[12] == 1 && item3[12] == 0)
            {
                if (
                    box[0] == "りんごR" ||
                    box[1] == "りんごR" ||
                    box[2] == "りんごR" ||
                    box[3] == "りんごR" ||
                    box[4] == "りんごR" ||
                    box[5] == "りんごR" ||
                    box[6] == "りんごR" ||
                    box[7] == "りんごR" ||
                    box[8] == "りんごR" ||
                    box[9] == "りんごR" ||
                    box[10] == "りんごR" ||
                    box[11] == "りんごR" ||
                    box[12] == "りんごR" ||
                    box[13] == "りんごR" ||
                    box[14] == "りんごR" ||
                    box[15] == "りんごR" ||
                    box[16] == "りんごR" ||
                    box[17] == "りんごR")

                {
                    item3[12] = 1;
                }
                else if (item2[18] == 1)
                {
                    item3[12] = 1;
                }
                else
                {
                    // onitem is set to the item's name before itemireON, and the same name is
                    // used for the slot search above.
                    onitem = "りんごR";
                    itemireON(12, simage12);
                    item2[12] = 1;
                    item3[12] = 1;
                }
            }
            // Each index is checked separately, in ascending order. After the pass, every index
            // from 12 to 19 whose item2 was 1 also has item3 equal to 1, so a later menu return
            // skips it.
            if (item2[13] == 1 && item3[13] == 0)
            {
                if (
                    box[0] == "りんごS1" ||
                    box[1] == "りんごS1" ||
                    box[2] == "りんごS1" ||
                    box[3] == "りんごS1" ||
                    box[4] == "りんごS1" ||
                    box[5] == "りんごS1" ||
                    box[6] == "りんごS1" ||
                    box[7] == "りんごS1" ||
                    box[8] == "りんごS1" ||
                    box[9] == "りんごS1" ||
                    box[10] == "りんごS1" ||
                    box[11] == "りんごS1" ||
                    box[12] == "りんごS1" ||
                    box[13] == "りんごS1" ||
                    box[14] == "りんごS1" ||
                    box[15] == "りんごS1" ||
                    box[16] == "りんごS1" ||
                    box[17] == "りんごS1")

                {
                    item3[13] = 1;
                }
                else
                {
                    onitem = "りんごS1";
                    itemireON(13, simage13);
                    item2[13] = 1;
                    item3[13] = 1;
                }
            }
            if (item2[14] == 1 && item3[14] == 0)
            {
                if (
                    box[0] == "りんごS2" ||
                    box[1] == "りんごS2" ||
                    box[2] == "りんごS2" ||
                    box[3] == "りんごS2" ||
                    box[4] == "りんごS2" ||
                    box[5] == "りんごS2" ||
                    box[6] == "りんごS2" ||
                    box[7] == "りんごS2" ||
                    box[8] == "りんごS2" ||
                    box[9] == "りんごS2" ||
                    box[10] == "りんごS2" ||
                    box[11] == "りんごS2" ||
                    box[12] == "りんごS2" ||
                    box[13] == "りんごS2" ||
                    box[14] == "りんごS2" ||
                    box[15] == "りんごS2" ||
                    box[16] == "りんごS2" ||
                    box[17] == "りんごS2")

                {
                    item3[14] = 1;
                }
                else
                {
                    onitem = "りんごS2";
                    itemireON(14, simage14);
                    item2[14] = 1;
                    item3[14] = 1;
                }
            }
            if (item2[15] == 1 && item3[15] == 0)
            {
                if (
                    box[0] == "りんごS3" ||
                    box[1] == "りんごS3" ||
                    box[2] == "りんごS3" ||
                    box[3] == "りんごS3" ||
                    box[4] == "りんごS3" ||
                    box[5] == "りんごS3" ||
                    box[6] == "りんごS3" ||
                    box[7] == "りんごS3" ||
                    box[8] == "りんごS3" ||
                    box[9] == "りんごS3" ||
                    box[10] == "りんごS3" ||
                    box[11] == "りんごS3" ||
                    box[12] == "りんごS3" ||
                    box[13] == "りんごS3" ||
                    box[14] == "りんごS3" ||
                    box[15] == "りんごS3" ||
                    box[16] == "りんごS3" ||
                    box[17] == "りんごS3")

                {
                    item3[15] = 1;
                }
                else
                {
                    onitem = "りんごS3";
                    itemireON(15, simage15);
                    item2[15] = 1;
                    item3[15] = 1;
                }
            }
            if (item2[16] == 1 && item3[16] == 0)
            {
                if (
                    box[0] == "りんごG1" ||
                    box[1] == "りんごG1" ||
                    box[2] == "りんごG1" ||
                    box[3] == "りんごG1" ||
                    box[4] == "りんごG1" ||
                    box[5] == "りんごG1" ||
                    box[6] == "りんごG1" ||
                    box[7] == "りんごG1" ||
                    box[8] == "りんごG1" ||
                    box[9] == "りんごG1" ||
                    box[10] == "りんごG1" ||
                    box[11] == "りんごG1" ||
                    box[12] == "りんごG1" ||
                    box[13] == "りんごG1" ||
                    box[14] == "りんごG1" ||
                    box[15] == "りんごG1" ||
                    box[16] == "りんごG1" ||
                    box[17] == "りんごG1")

                {
                    item3[16] = 1;
                }
                else
                {
                    onitem = "りんごG1";
                    itemireON(16, simage16);
                    item2[16] = 1;
                    item3[16] = 1;
                }
            }
            if (item2[17] == 1 && item3[17] == 0)
            {
                if (
                    box[0] == "りんごG2" ||
                    box[1] == "りんごG2" ||
                    box[2] == "りんごG2" ||
                    box[3] == "りんごG2" ||
                    box[4] == "りんごG2" ||
                    box[5] == "りんごG2" ||
                    box[6] == "りんごG2" ||
                    box[7] == "りんごG2" ||
                    box[8] == "りんごG2" ||
                    box[9] == "りんごG2" ||
                    box[10] == "りんごG2" ||
                    box[11] == "りんごG2" ||
                    box[12] == "りんごG2" ||
                    box[13] == "りんごG2" ||
                    box[14] == "りんごG2" ||
                    box[15] == "りんごG2" ||
                    box[16] == "りんごG2" ||
                    box[17] == "りんごG2")

                {
                    item3[17] = 1;
                }
                else
                {
                    onitem = "りんごG2";
                    itemireON(17, simage17);
                    item2[17] = 1;
                    item3[17] = 1;
                }
            }
            if (item2[18] == 1 && item3[18] == 0)
            {
                if (
                    box[0] == "りんごH1" ||
                    box[1] == "りんごH1" ||
                    box[2] == "りんごH1" ||
                    box[3] == "りんごH1" ||
                    box[4] == "りんごH1" ||
                    box[5] == "りんごH1" ||
                    box[6] == "りんごH1" ||
                    box[7] == "りんごH1" ||
                    box[8] == "りんごH1" ||
                    box[9] == "りんごH1" ||
                    box[10] == "りんごH1" ||
                    box[11] == "りんごH1" ||
                    box[12] == "りんごH1" ||
                    box[13] == "りんごH1" ||
                    box[14] == "りんごH1" ||
                    box[15] == "りんごH1" ||
                    box[16] == "りんごH1" ||
                    box[17] == "りんごH1")

                {
                    item3[18] = 1;
                }
                else
                {
                    onitem = "りんごH1";
                    itemireON(18, simage18);
                    item2[18] = 1;
                    item3[18] = 1;
                }
            }
            if (item2[19] == 1 && item3[19] == 0)
            {
                if (
                    box[0] == "りんごH2" ||
                    box[1] == "りんごH2" ||
                    box[2] == "りんごH2" ||
                    box[3] == "りんごH2" ||
                    box[4] == "りんごH2" ||
                    box[5] == "りんごH2" ||
                    box[6] == "りんごH2" ||
                    box[7] == "りんごH2" ||
                    box[8] == "りんごH2" ||
                    box[9] == "りんごH2" ||
                    box[10] == "りんごH2" ||
                    box[11] == "りんごH2" ||
                    box[12] == "りんごH2" ||
                    box[13] == "りんごH2" ||
                    box[14] == "りんごH2" ||
                    box[15] == "りんごH2" ||
                    box[16] == "りんごH2" ||
                    box[17] == "りんごH2")

                {
                    item3[19] = 1;
                }
                else
                {
                    onitem = "りんごH2";
                    itemireON(19, simage19);
                    item2[19] = 1;
                    item3[19] = 1;
                }
            }
            // onitem is cleared again here because the repair branches above may have left it set
            // to an item name.
            onitem = "なし";

        }
        /*ここまでお助け*/


    }
    /// <summary>
    /// Plays an interstitial video ad through interstitialUtility.
    /// </summary>
    public void BANAzen()
    {
        interstitialUtility.playMovieInterstitial();
    }
}
