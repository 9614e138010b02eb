/*
 * Drives an 18-slot item inventory shown through six on-screen buttons, as three pages of six.
 * Item names live in box, with "空" marking an empty slot, and itemboxABC holds the current page
 * (0, 1 or 2). A slot's index is page × 6 plus button position, so slot 14 is button 2 on page 2.
 * Box0 to Box5 turn a press into a slot index for itemsentaku, which records the selection in
 * boxjo and a second-press state in boxjo2. Box6 and itemireA/B/C switch pages, show or hide the
 * six buttons by slot contents, and call sitem to give the buttons their item pictures.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameDirector : MonoBehaviour
{
    //アイテムボックス
    public void itemsentaku(int su)
    {
        // Handles a press on slot su (0 to 17) in three stages. The first press on an unselected,
        // non-empty slot selects it. A second press, while boxjo2[su] is still 0, runs itemkesi
        // then itemhiyo and sets boxjo2[su]. Later presses fall through both branches and do
        // nothing. Example: su = 8 on page 1 sets boxjo[8] = 1, activates boxha2 (8 mod 6 = 2) and
        // sets onitem to box[8]. The next press on the same slot sets boxjo2[8] = 1.
        if (boxjo[su] == 0)
        {
            // A press on a "空" slot changes nothing: boxjo, the highlights and onitem all keep
            // their previous values.
            if (box[su] == "空")
            {
            }
            else
            {
            // Each branch rewrites all 18 boxjo entries so that only su holds 1. It then calls
            // boxsentakuC and afterwards activates the highlight for button su mod 6. Slots 0, 6
            // and 12 share boxha0, slots 1, 7 and 13 share boxha1, and so on.
            if (su == 0)
            {
                boxjo[0] = 1; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha0.SetActive(true);
                // Only the slot-0 branch also reactivates its button object, box0. No other branch
                // touches its button's active state.
                box0.SetActive(true);
            }
            // Slot 1 is button 1 on page 0, so it uses highlight boxha1.
            if (su == 1)
            {
                boxjo[0] = 0; boxjo[1] = 1; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha1.SetActive(true);
            }
            if (su == 2)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 1; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha2.SetActive(true);
            }
            if (su == 3)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 1; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha3.SetActive(true);
            }
            if (su == 4)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 1; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha4.SetActive(true);
            }
            if (su == 5)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 1;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha5.SetActive(true);
            }
            // Slot 6 opens page 1, so its highlight wraps back to boxha0.
            if (su == 6)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 1; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                // boxha0 is shared with slots 0 and 12. Only the boxjo entry tells which page's
                // slot is really selected.
                boxha0.SetActive(true);
            }
            if (su == 7)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 1; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha1.SetActive(true);
            }
            if (su == 8)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 1; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha2.SetActive(true);
            }
            if (su == 9)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 1; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha3.SetActive(true);
            }
            if (su == 10)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 1; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha4.SetActive(true);
            }
            if (su == 11)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 1;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha5.SetActive(true);
            }
            // Slot 12 opens page 2 and again maps to boxha0.
            if (su == 12)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 1; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha0.SetActive(true);
            }
            if (su == 13)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 1; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha1.SetActive(true);
            }
            if (su == 14)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 1; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha2.SetActive(true);
            }
            if (su == 15)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 1; boxjo[16] = 0; boxjo[17] = 0;
                boxsentakuC();
                boxha3.SetActive(true);
            }
            if (su == 16)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 1; boxjo[17] = 0;
                boxsentakuC();
                boxha4.SetActive(true);
            }
            // Slot 17 is the last slot of page 2 and the highest index any button handler passes
            // in.
            if (su == 17)
            {
                boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0;
                boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0;
                boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 1;
                boxsentakuC();
                boxha5.SetActive(true);
            }
            // onitem takes the name of the newly selected item. It is only written on this
            // first-press path and not on the second press.
            onitem = box[su];
            }
        }
        else if(boxjo[su]==1&&boxjo2[su]==0)
        {
            // Reached when su is already selected and has not had its second press yet. itemkesi
            // runs before itemhiyo. boxjo is left untouched here, so the slot stays selected.
            itemkesi();
            itemhiyo();
            // All 18 boxjo2 flags are cleared so that only su ends up flagged. Selecting another
            // slot through the first branch does not clear boxjo2. A flagged slot therefore
            // ignores its second press until another slot's second press clears the flag.
            boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;
            boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;boxjo2[10]=0;boxjo2[11]=0;
            boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;
            boxjo2[su]=1;
        }
    }

    //アイテムボタン
    public void Box0()
    {
        // The click sound plays only when the button is not showing the kara sprite. The press
        // still goes to itemsentaku either way, and itemsentaku ignores "空" slots itself.
        if (box0.GetComponent<Image>().sprite == kara)
        {
        }
        else
        {
            audioSource.PlayOneShot(itemBPlayer);
        }

        // Page-to-slot mapping for button 0: page 0 gives slot 0 and page 2 gives slot 12. Any
        // other itemboxABC value, including 1, gives slot 6.
        if (itemboxABC == 0)
        {
            itemsentaku(0);
        }
        else if (itemboxABC == 2)
        {
            itemsentaku(12);
        }
        else
        {
            itemsentaku(6);
        }
    }
    /// <summary>
    /// Same pattern as Box0 for the second button, reaching slots 1, 7 or 13.
    /// </summary>
    public void Box1()
    {
        if (box1.GetComponent<Image>().sprite == kara)
        {
        }
        else
        {
            audioSource.PlayOneShot(itemBPlayer);
        }

        // Example: with itemboxABC = 2 this passes 13, which is 2 × 6 + 1.
        if (itemboxABC == 0)
        {
            itemsentaku(1);
        }
        else if (itemboxABC == 2)
        {
            itemsentaku(13);
        }
        else
        {
            itemsentaku(7);
        }
    }
    /// <summary>
    /// Third button, reaching slots 2, 8 or 14.
    /// </summary>
    public void Box2()
    {
        if (box2.GetComponent<Image>().sprite == kara)
        {
        }
        else
        {
            audioSource.PlayOneShot(itemBPlayer);
        }
        if (itemboxABC == 0)
        {
            itemsentaku(2);
        }
        else if (itemboxABC == 2)
        {
            itemsentaku(14);
        }
        else
        {
            itemsentaku(8);
        }
    }
    /// <summary>
    /// Fourth button, reaching slots 3, 9 or 15.
    /// </summary>
    public void Box3()
    {
        if (box3.GetComponent<Image>().sprite == kara)
        {
        }
        else
        {
            audioSource.PlayOneShot(itemBPlayer);
        }

        if (itemboxABC == 0)
        {
            itemsentaku(3);
        }
        else if (itemboxABC == 2)
        {
            itemsentaku(15);
        }
        else
        {
            itemsentaku(9);
        }
    }
    /// <summary>
    /// Fifth button, reaching slots 4, 10 or 16.
    /// </summary>
    public void Box4()
    {
        if (box4.GetComponent<Image>().sprite == kara)
        {
        }
        else
        {
            audioSource.PlayOneShot(itemBPlayer);
        }

        if (itemboxABC == 0)
        {
            itemsentaku(4);
        }
        else if (itemboxABC == 2)
        {
            itemsentaku(16);
        }
        else
        {
            itemsentaku(10);
        }
    }
    /// <summary>
    /// Sixth item button, reaching slots 5, 11 or 17. Box6 is the page switch, not a seventh slot.
    /// </summary>
    public void Box5()
    {
        if (box5.GetComponent<Image>().sprite == kara)
        {
        }
        else
        {
            audioSource.PlayOneShot(itemBPlayer);
        }

        // The else branch catches any page value other than 0 and 2, so an out-of-range itemboxABC
        // behaves like page 1.
        if (itemboxABC == 0)
        {
            itemsentaku(5);
        }
        else if (itemboxABC == 2)
        {
            itemsentaku(17);
        }
        else
        {
            itemsentaku(11);
        }
    }
    /// <summary>
    /// Cycles the visible page on each press: 0 goes to 1, 1 goes to 2 or back to 0, and 2 goes to
    /// 0. Every page change follows the same steps. It sets the itemboxABC value and the page icon
    /// on box6, shows only the buttons whose slots are non-empty, and calls boxsentakuC. It then
    /// re-enables the highlight of a selected slot on the new page and refreshes the six pictures
    /// through sitem.
    /// </summary>
    public void Box6()
    {
        //ここで鳴らす
        audioSource.PlayOneShot(itemKAEPlayer);

        // From page 1, the next page is 2 unless slots 12 to 17 are all "空". In that case the flip
        // returns straight to page 0.
        if (itemboxABC == 1)
        {
            if (box[12] == "空" && box[13] == "空" && box[14] == "空" && box[15] == "空" && box[16] == "空" && box[17] == "空")
            {
                // This return to page 0 repeats, step for step, what the final else branch does.
                itemboxABC = 0;
                box6.GetComponent<Image>().sprite = iconA;
                // Each button is shown only when its slot on the new page holds something other
                // than "空". Hidden buttons can't be pressed, so empty slots on the page are not
                // reachable.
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
                // boxsentakuC runs before the highlight checks. Only a selected slot that lies on
                // the new page gets its highlight turned back on. If the selection sits on another
                // page, no highlight is re-enabled here. At most one of these six checks fires
                // while boxjo holds a single 1, which itemsentaku keeps true.
                boxsentakuC();
                if (boxjo[0] == 1)
                {
                    boxha0.SetActive(true);
                }
                if (boxjo[1] == 1)
                {
                    boxha1.SetActive(true);
                }
                if (boxjo[2] == 1)
                {
                    boxha2.SetActive(true);
                }
                if (boxjo[3] == 1)
                {
                    boxha3.SetActive(true);
                }
                if (boxjo[4] == 1)
                {
                    boxha4.SetActive(true);
                }
                if (boxjo[5] == 1)
                {
                    boxha5.SetActive(true);
                }
                // sitem is also called for hidden buttons. "空" matches none of its names, so a
                // hidden button keeps whatever picture it last had.
                sitem(0, box0); sitem(1, box1); sitem(2, box2); sitem(3, box3); sitem(4, box4); sitem(5, box5);
            }
            else
            {
                // At least one of slots 12 to 17 holds an item, so page 2 opens with at least one
                // visible button.
                itemboxABC = 2;
                box6.GetComponent<Image>().sprite = iconC;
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
                boxsentakuC();
                // boxjo indices 12 to 17 line up with boxha0 to boxha5 in order.
                if (boxjo[12] == 1)
                {
                    boxha0.SetActive(true);
                }
                if (boxjo[13] == 1)
                {
                    boxha1.SetActive(true);
                }
                if (boxjo[14] == 1)
                {
                    boxha2.SetActive(true);
                }
                if (boxjo[15] == 1)
                {
                    boxha3.SetActive(true);
                }
                if (boxjo[16] == 1)
                {
                    boxha4.SetActive(true);
                }
                if (boxjo[17] == 1)
                {
                    boxha5.SetActive(true);
                }
                sitem(12, box0); sitem(13, box1); sitem(14, box2); sitem(15, box3); sitem(16, box4); sitem(17, box5);
            }
        }
        else if (itemboxABC == 0)
        {
            // Moving from page 0 to page 1 has no emptiness check. If slots 6 to 11 are all "空",
            // page 1 shows with all six item buttons hidden.
            itemboxABC = 1;
            box6.GetComponent<Image>().sprite = iconB;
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
            boxsentakuC();
            // The boxjo indices for page 1 are 6 to 11, matched to boxha0 to boxha5.
            if (boxjo[6] == 1)
            {
                boxha0.SetActive(true);
            }
            if (boxjo[7] == 1)
            {
                boxha1.SetActive(true);
            }
            if (boxjo[8] == 1)
            {
                boxha2.SetActive(true);
            }
            if (boxjo[9] == 1)
            {
                boxha3.SetActive(true);
            }
            if (boxjo[10] == 1)
            {
                boxha4.SetActive(true);
            }
            if (boxjo[11] == 1)
            {
                boxha5.SetActive(true);
            }
            // The pictures for slots 6 to 11 are written onto the same six button objects that
            // page 0 uses.
            sitem(6, box0); sitem(7, box1); sitem(8, box2); sitem(9, box3); sitem(10, box4); sitem(11, box5);
        }
        else
        {
            // Covers page 2 and any itemboxABC value other than 0 or 1. All of these lead back to
            // page 0.
            itemboxABC = 0;
            box6.GetComponent<Image>().sprite = iconA;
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
            boxsentakuC();
            if (boxjo[0] == 1)
            {
                boxha0.SetActive(true);
            }
            if (boxjo[1] == 1)
            {
                boxha1.SetActive(true);
            }
            if (boxjo[2] == 1)
            {
                boxha2.SetActive(true);
            }
            if (boxjo[3] == 1)
            {
                boxha3.SetActive(true);
            }
            if (boxjo[4] == 1)
            {
                boxha4.SetActive(true);
            }
            if (boxjo[5] == 1)
            {
                boxha5.SetActive(true);
            }
            sitem(0, box0); sitem(1, box1); sitem(2, box2); sitem(3, box3); sitem(4, box4); sitem(5, box5);
        }
    }

    /// <summary>
    /// Jumps straight to page 0 and refreshes button visibility and pictures. Unlike Box6, it plays
    /// no sound, does not call boxsentakuC and does not restore a selection highlight.
    /// </summary>
    public void itemireA()
    {
        itemboxABC = 0;
        box6.GetComponent<Image>().sprite = iconA;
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
        // The slot-to-button order matches Box0 to Box5 on page 0.
        sitem(0, box0); sitem(1, box1); sitem(2, box2); sitem(3, box3); sitem(4, box4); sitem(5, box5);
    }
    /// <summary>
    /// Jumps straight to page 1, with the same limited refresh as itemireA.
    /// </summary>
    public void itemireB()
    {
        // Of the three jump methods, only this one makes the page switch button xbox6
        // interactable.
        xbox6.interactable = true;
        itemboxABC = 1;
        box6.GetComponent<Image>().sprite = iconB;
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
        sitem(6, box0); sitem(7, box1); sitem(8, box2); sitem(9, box3); sitem(10, box4); sitem(11, box5);
    }
    /// <summary>
    /// Jumps straight to page 2 and, unlike Box6, shows it even when slots 12 to 17 are all "-空".
    /// </summary>
    public void itemireC()
    {
        itemboxABC = 2;
        box6.GetComponent<Image>().sprite = iconC;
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
        // Slots 12 to 17 go onto buttons 0 to 5 in order.
        sitem(12, box0); sitem(13, box1); sitem(14, box2); sitem(15, box3); sitem(16, box4); sitem(17, box5);
    }

    //アイテムボックスに行ったアイテムに絵が張られる
    public void sitem(int suu, GameObject boxz)
    {
        // Sets the Image sprite of button boxz from the item name in slot suu. Names are compared
        // as exact strings and the first match wins. A name with no case here, including "空",
        // leaves the sprite unchanged. A new item name needs its own branch, or its button will
        // keep showing the previous picture.
        if (box[suu] == "電池")
        {
            boxz.GetComponent<Image>().sprite = simage0;
        }
        else if (box[suu] == "ナイフ")
        {
            boxz.GetComponent<Image>().sprite = simage1;
        }
        else if (box[suu] == "リモコン")
        {
            boxz.GetComponent<Image>().sprite = simage2;
        }
        else if (box[suu] == "リモコン２")
        {
            boxz.GetComponent<Image>().sprite = simage3;
        }
        else if (box[suu] == "スマホ")
        {
            boxz.GetComponent<Image>().sprite = simage4;
        }
        else if (box[suu] == "カードキー")
        {
            // This item is the only one whose picture depends on LANtoJE. 0 gives simage5, 2 gives
            // simage5C and 3 gives simage5K. Any other value, including 1, falls to simage5E.
            if (LANtoJE == 0)
            {
                boxz.GetComponent<Image>().sprite = simage5;
            }
            else if (LANtoJE == 2)
            {
                boxz.GetComponent<Image>().sprite = simage5C;
            }
            else if (LANtoJE == 3)
            {
                boxz.GetComponent<Image>().sprite = simage5K;
            }
            else
            {
                boxz.GetComponent<Image>().sprite = simage5E;
            }
        }
        else if (box[suu] == "赤シート")
        {
            boxz.GetComponent<Image>().sprite = simage6;
        }
        else if (box[suu] == "緑の鍵")
        {
            boxz.GetComponent<Image>().sprite = simage7;
        }
        else if (box[suu] == "鏡")
        {
            boxz.GetComponent<Image>().sprite = simage8;
        }
        else if (box[suu] == "ドローン")
        {
            boxz.GetComponent<Image>().sprite = simage9;
        }
        else if (box[suu] == "スマドロ")
        {
            boxz.GetComponent<Image>().sprite = simage10;
        }
        else if (box[suu] == "手紙")
        {
            boxz.GetComponent<Image>().sprite = simage11;
        }
        else if (box[suu] == "りんごR")
        {
            // Each apple variant is a separate name with its own picture, simage12 through
            // simage19 in order.
            boxz.GetComponent<Image>().sprite = simage12;
        }
        else if (box[suu] == "りんごS1")
        {
            boxz.GetComponent<Image>().sprite = simage13;
        }
        else if (box[suu] == "りんごS2")
        {
            boxz.GetComponent<Image>().sprite = simage14;
        }
        else if (box[suu] == "りんごS3")
        {
            boxz.GetComponent<Image>().sprite = simage15;
        }
        else if (box[suu] == "りんごG1")
        {
            boxz.GetComponent<Image>().sprite = simage16;
        }
        else if (box[suu] == "りんごG2")
        {
            boxz.GetComponent<Image>().sprite = simage17;
        }
        else if (box[suu] == "りんごH1")
        {
            boxz.GetComponent<Image>().sprite = simage18;
        }
        else if (box[suu] == "りんごH2")
        {
            boxz.GetComponent<Image>().sprite = simage19;
        }
        else if (box[suu] == "スマドロ２")
        {
            // This variant name is distinct from "スマドロ" above, and because the comparison is exact
            // it gets a separate picture, simage20.
            boxz.GetComponent<Image>().sprite = simage20;
        }
        else if (box[suu] == "ドアノブ")
        {
            boxz.GetComponent<Image>().sprite = simage21;
        }
        else if (box[suu] == "ポンプ")
        {
            boxz.GetComponent<Image>().sprite = simage22;
        }
        else if (box[suu] == "ストロー")
        {
            boxz.GetComponent<Image>().sprite = simage23;
        }
        else if (box[suu] == "コルク")
        {
            // This is the last name handled. Pictures simage21 to simage24 follow the four items
            // listed from "ドアノブ" onward.
            boxz.GetComponent<Image>().sprite = simage24;
        }
    }

}
