/*
 * Hides scene objects and manages item slots 0–17, shown six at a time in the image slots
 * box0–box5. gazouKESI and idoRLkesi switch GameObjects off or on. The item methods share the
 * string array box (slot contents, with "空" as the empty marker), the flag arrays boxjo and
 * boxjo2, and itemboxABC, the group index 0–2 in view. Slot i belongs to group i/6 and is drawn in
 * position i%6. itemgousei empties the flagged slot, the lookup methods return a slot index or 99,
 * and itemhenka2 paints a sprite into a slot only when its group is in view.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameDirector : MonoBehaviour
{

    /// <summary>
    /// Switches off every object listed and switches none back on, so any view meant to stay
    /// visible must be activated after this call. SetActive(false) on an object that is already
    /// inactive does nothing, so calling this twice in a row is harmless. An unassigned field
    /// throws here and stops the method, leaving the objects after it still active.
    /// </summary>
    public void gazouKESI()
    {

        // The first block covers single objects and small numbered sets, such as GAtM1–4,
        // GAsma00–05 and GAt5S1–3/GAt5U1–3.
        gaMORE.SetActive(false);
        GAFRONT.SetActive(false);
        GAFRONTw.SetActive(false);
        GAFRONT2.SetActive(false);
        ga001F1.SetActive(false);
        ga001F2.SetActive(false);
        GAtM1.SetActive(false);
        GAtM2.SetActive(false);
        GAtM3.SetActive(false);
        GAtM4.SetActive(false);
        GAtana1.SetActive(false);
        GAdenti1.SetActive(false);
        GArimocon.SetActive(false);
        GAtana3.SetActive(false);
        GAsma00.SetActive(false);
        GAsma01.SetActive(false);
        GAsma02.SetActive(false);
        GAsma03.SetActive(false);
        GAsma04.SetActive(false);
        GAsma05.SetActive(false);
        GAsmaDO.SetActive(false);
        gaRDga.SetActive(false);
        SHdrone.SetActive(false);
        GAt4KAI.SetActive(false);
        GAkagoR.SetActive(false);
        GAkagoL.SetActive(false);

        GAkago5.SetActive(false);
        GAzenS.SetActive(false);
        GAcuS.SetActive(false);
        GAt5S1.SetActive(false);
        GAt5S2.SetActive(false);
        GAt5S3.SetActive(false);
        GAt5U1.SetActive(false);
        GAt5U2.SetActive(false);
        GAt5U3.SetActive(false);

        GAtana5.SetActive(false);


        // Six objects each (G1, G2, S1, S2, S3, R1) for the ten prefixes tl0, tr0, tl1, tr1, tl2,
        // tr2, tl01, tr01, tl02 and tr02, giving sixty calls in this block.
        tl0G1.SetActive(false);
        tl0G2.SetActive(false);
        tl0S1.SetActive(false);
        tl0S2.SetActive(false);
        tl0S3.SetActive(false);
        tl0R1.SetActive(false);
        tr0G1.SetActive(false);
        tr0G2.SetActive(false);
        tr0S1.SetActive(false);
        tr0S2.SetActive(false);
        tr0S3.SetActive(false);
        tr0R1.SetActive(false);
        tl1G1.SetActive(false);
        tl1G2.SetActive(false);
        tl1S1.SetActive(false);
        tl1S2.SetActive(false);
        tl1S3.SetActive(false);
        tl1R1.SetActive(false);
        tr1G1.SetActive(false);
        tr1G2.SetActive(false);
        tr1S1.SetActive(false);
        tr1S2.SetActive(false);
        tr1S3.SetActive(false);
        tr1R1.SetActive(false);
        tl2G1.SetActive(false);
        tl2G2.SetActive(false);
        tl2S1.SetActive(false);
        tl2S2.SetActive(false);
        tl2S3.SetActive(false);
        tl2R1.SetActive(false);
        tr2G1.SetActive(false);
        tr2G2.SetActive(false);
        tr2S1.SetActive(false);
        tr2S2.SetActive(false);
        tr2S3.SetActive(false);
        tr2R1.SetActive(false);
        tl01G1.SetActive(false);
        tl01G2.SetActive(false);
        tl01S1.SetActive(false);
        tl01S2.SetActive(false);
        tl01S3.SetActive(false);
        tl01R1.SetActive(false);
        tr01G1.SetActive(false);
        tr01G2.SetActive(false);
        tr01S1.SetActive(false);
        tr01S2.SetActive(false);
        tr01S3.SetActive(false);
        tr01R1.SetActive(false);
        tl02G1.SetActive(false);
        tl02G2.SetActive(false);
        tl02S1.SetActive(false);
        tl02S2.SetActive(false);
        tl02S3.SetActive(false);
        tl02R1.SetActive(false);
        tr02G1.SetActive(false);
        tr02G2.SetActive(false);
        tr02S1.SetActive(false);
        tr02S2.SetActive(false);
        tr02S3.SetActive(false);
        tr02R1.SetActive(false);

        GAtenXX.SetActive(false);



        // The same ten prefixes again, here with the H1 and H2 suffixes, followed by the GAtR,
        // GAtLI and GArLI sets of six.
        tr0H1.SetActive(false);
        tr0H2.SetActive(false);
        tl0H1.SetActive(false);
        tl0H2.SetActive(false);
        tr1H1.SetActive(false);
        tr1H2.SetActive(false);
        tl1H1.SetActive(false);
        tl1H2.SetActive(false);
        tl01H1.SetActive(false);
        tl01H2.SetActive(false);
        tr01H1.SetActive(false);
        tr01H2.SetActive(false);
        tr2H1.SetActive(false);
        tr2H2.SetActive(false);
        tl2H1.SetActive(false);
        tl2H2.SetActive(false);
        tr02H1.SetActive(false);
        tr02H2.SetActive(false);
        tl02H1.SetActive(false);
        tl02H2.SetActive(false);
        GAtRs1.SetActive(false);
        GAtRg2.SetActive(false);
        GAtRs3.SetActive(false);
        GAtRg4.SetActive(false);
        GAtRr5.SetActive(false);
        GAtRs6.SetActive(false);
        GAtLI1.SetActive(false);
        GAtLI2.SetActive(false);
        GAtLI3.SetActive(false);
        GAtLI4.SetActive(false);
        GAtLI5.SetActive(false);
        GAtLI6.SetActive(false);
        GArLI1.SetActive(false);
        GArLI2.SetActive(false);
        GArLI3.SetActive(false);
        GArLI4.SetActive(false);
        GArLI5.SetActive(false);
        GArLI6.SetActive(false);



    }
    /// <summary>
    /// Leaves boS as the only one of the three objects switched on, whatever their state was
    /// before.
    /// </summary>
    public void idoRLkesi()
    {
        boR.SetActive(false);
        boL.SetActive(false);
        boS.SetActive(true);
    }

    /// <summary>
    /// Empties one inventory slot and refreshes its picture. Only the lowest-numbered slot whose
    /// boxjo flag is 1 is cleared, and then every flag is reset.
    /// </summary>
    public void itemgousei()
    {
        // Runs before boxjo is read, so any flag it sets is seen by the search below.
        boxsentakuC();


        // The else-if chain clears only the lowest flagged slot. With boxjo[3] and boxjo[9] both
        // 1, only box[3] becomes "空", yet both flags are reset further down. If no flag is 1, no
        // slot changes.
        if (boxjo[0] == 1)
        {
            box[0] = "空";
            // The sprite changes only while slot 0's group is in view. Slots 0–5 need itemboxABC
            // 0, slots 6–11 need 1 and slots 12–17 need 2. In every other case only the string in
            // box changes.
            if (itemboxABC == 0)
            {
                // kara is the sprite placed in a visible slot once that slot is emptied.
                box0.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[1] == 1)
        {
            box[1] = "空";
            if (itemboxABC == 0)
            {
                box1.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[2] == 1)
        {
            box[2] = "空";
            if (itemboxABC == 0)
            {
                box2.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[3] == 1)
        {
            box[3] = "空";
            if (itemboxABC == 0)
            {
                box3.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[4] == 1)
        {
            box[4] = "空";
            if (itemboxABC == 0)
            {
                box4.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[5] == 1)
        {
            box[5] = "空";
            if (itemboxABC == 0)
            {
                box5.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[6] == 1)
        {
            box[6] = "空";
            // Slot 6 is position 0 of group 1, so it maps back onto box0. Slot 7 maps onto box1,
            // and so on up to slot 11 on box5.
            if (itemboxABC == 1)
            {
                box0.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[7] == 1)
        {
            box[7] = "空";
            if (itemboxABC == 1)
            {
                box1.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[8] == 1)
        {
            box[8] = "空";
            if (itemboxABC == 1)
            {
                box2.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[9] == 1)
        {
            box[9] = "空";
            if (itemboxABC == 1)
            {
                box3.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[10] == 1)
        {
            box[10] = "空";
            if (itemboxABC == 1)
            {
                box4.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[11] == 1)
        {
            box[11] = "空";
            if (itemboxABC == 1)
            {
                box5.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[12] == 1)
        {
            box[12] = "空";
            // Group 2 repeats the pattern: slot 12 is drawn in box0 and slot 17 in box5, and only
            // while itemboxABC is 2.
            if (itemboxABC == 2)
            {
                box0.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[13] == 1)
        {
            box[13] = "空";
            if (itemboxABC == 2)
            {
                box1.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[14] == 1)
        {
            box[14] = "空";
            if (itemboxABC == 2)
            {
                box2.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[15] == 1)
        {
            box[15] = "空";
            if (itemboxABC == 2)
            {
                box3.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[16] == 1)
        {
            box[16] = "空";
            if (itemboxABC == 2)
            {
                box4.GetComponent<Image>().sprite = kara;
            }
        }

        else if (boxjo[17] == 1)
        {
            box[17] = "空";
            if (itemboxABC == 2)
            {
                box5.GetComponent<Image>().sprite = kara;
            }
        }




        // All eighteen flags are cleared whether or not one was found, so a selection never
        // carries over into the next call.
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

        // Runs after the flags are reset, so boxONOFF sees no slot flagged.
        boxONOFF();
    }
    /// <summary>
    /// Returns the lowest index 0–17 whose boxjo2 flag is 1, or 99 if none is set. This reads
    /// boxjo2, not the boxjo flags that itemgousei clears, and it changes neither array. Example:
    /// with boxjo2[4] and boxjo2[10] both set, it returns 4.
    /// </summary>
    int itemhenka()
    {
        // The item sound plays on every call, before the search, including calls that end up
        // returning 99.
        audioSource.PlayOneShot(itemAPlayer);

        if (boxjo2[0] == 1)
        {
            return 0;
        }
        if (boxjo2[1] == 1)
        {
            return 1;
        }
        if (boxjo2[2] == 1)
        {
            return 2;
        }
        if (boxjo2[3] == 1)
        {
            return 3;
        }
        if (boxjo2[4] == 1)
        {
            return 4;
        }
        if (boxjo2[5] == 1)
        {
            return 5;
        }
        if (boxjo2[6] == 1)
        {
            return 6;
        }
        if (boxjo2[7] == 1)
        {
            return 7;
        }
        if (boxjo2[8] == 1)
        {
            return 8;
        }
        if (boxjo2[9] == 1)
        {
            return 9;
        }
        if (boxjo2[10] == 1)
        {
            return 10;
        }
        if (boxjo2[11] == 1)
        {
            return 11;
        }
        if (boxjo2[12] == 1)
        {
            return 12;
        }
        if (boxjo2[13] == 1)
        {
            return 13;
        }
        if (boxjo2[14] == 1)
        {
            return 14;
        }
        if (boxjo2[15] == 1)
        {
            return 15;
        }
        if (boxjo2[16] == 1)
        {
            return 16;
        }
        if (boxjo2[17] == 1)
        {
            return 17;
        }
        // 99 lies outside 0–17, so passing it to itemhenka2 matches no branch and draws nothing.
        return 99;
    }
    /// <summary>
    /// Linear search over box for the first slot whose string equals KESU. C# == on strings
    /// compares their contents, so any string with the same characters matches. If an item sits in
    /// several slots, the lowest index is always returned. The item sound plays even when nothing
    /// matches.
    /// </summary>
    int itemhenkaXX(string KESU)
    {

        audioSource.PlayOneShot(itemAPlayer);

        // Passing the empty-slot marker finds the first empty slot instead of an item.
        if (box[0] == KESU)
        {
            return 0;
        }

        if (box[1] == KESU)
        {


            return 1;
        }
        if (box[2] == KESU)
        {


            return 2;
        }
        if (box[3] == KESU)
        {


            return 3;
        }
        if (box[4] == KESU)
        {


            return 4;
        }
        if (box[5] == KESU)
        {


            return 5;
        }
        if (box[6] == KESU)
        {

            return 6;
        }
        if (box[7] == KESU)
        {


            return 7;
        }
        if (box[8] == KESU)
        {


            return 8;
        }
        if (box[9] == KESU)
        {


            return 9;
        }
        if (box[10] == KESU)
        {


            return 10;
        }
        if (box[11] == KESU)
        {


            return 11;
        }
        if (box[12] == KESU)
        {

            return 12;
        }
        if (box[13] == KESU)
        {


            return 13;
        }
        if (box[14] == KESU)
        {


            return 14;
        }
        if (box[15] == KESU)
        {


            return 15;
        }
        if (box[16] == KESU)
        {


            return 16;
        }
        if (box[17] == KESU)
        {


            return 17;
        }




        // Returned when none of slots 0–17 holds KESU. Searching for the empty marker, this means
        // no slot in that range is empty.
        return 99;
    }
    /// <summary>
    /// Performs the same first-match search as itemhenkaXX and returns the same results, 0–17 or
    /// 99. It has no PlayOneShot call, so a lookup makes no sound.
    /// </summary>
    int itemhenkaXsX(string KESU)
    {

        // Checks run from slot 0 upward and stop at the first hit, so slots in group 0 win over
        // equal strings in groups 1 and 2.
        if (box[0] == KESU)
        {
            return 0;

        }

        if (box[1] == KESU)
        {


            return 1;
        }
        if (box[2] == KESU)
        {


            return 2;
        }
        if (box[3] == KESU)
        {


            return 3;
        }
        if (box[4] == KESU)
        {


            return 4;
        }
        if (box[5] == KESU)
        {


            return 5;
        }
        if (box[6] == KESU)
        {

            return 6;
        }
        if (box[7] == KESU)
        {


            return 7;
        }
        if (box[8] == KESU)
        {


            return 8;
        }
        if (box[9] == KESU)
        {


            return 9;
        }
        if (box[10] == KESU)
        {


            return 10;
        }
        if (box[11] == KESU)
        {


            return 11;
        }
        if (box[12] == KESU)
        {

            return 12;
        }
        if (box[13] == KESU)
        {


            return 13;
        }
        if (box[14] == KESU)
        {


            return 14;
        }
        if (box[15] == KESU)
        {


            return 15;
        }
        if (box[16] == KESU)
        {


            return 16;
        }
        if (box[17] == KESU)
        {


            return 17;
        }


        // Same not-found value as the other lookups, so callers can test all three results against
        // 99 the same way.
        return 99;
    }

    /// <summary>
    /// Paints sprite r into the on-screen slot for inventory index dore, but only if that index's
    /// group is the one itemboxABC shows. It never writes box, so the slot's string has to be set
    /// separately. Example: dore 13 is group 2, position 1, so box1 gets r only when itemboxABC is
    /// 2. A dore outside 0–17, such as 99, changes nothing.
    /// </summary>
    public void itemhenka2(int dore, Sprite r)
    {
        // Exactly one branch can match a given dore, so at most one image is changed per call.
        if (dore == 0)
        {
            if (itemboxABC == 0)
            {
                box0.GetComponent<Image>().sprite = r;
            }

        }
        else if (dore == 1)
        {
            if (itemboxABC == 0)
            {
                box1.GetComponent<Image>().sprite = r;
            }
        }
        else if (dore == 2)
        {
            if (itemboxABC == 0)
            {
                box2.GetComponent<Image>().sprite = r;
            }
        }
        else if (dore == 3)
        {
            if (itemboxABC == 0)
            {
                box3.GetComponent<Image>().sprite = r;
            }
        }
        else if (dore == 4)
        {
            if (itemboxABC == 0)
            {
                box4.GetComponent<Image>().sprite = r;
            }
        }
        else if (dore == 5)
        {
            if (itemboxABC == 0)
            {
                box5.GetComponent<Image>().sprite = r;
            }
        }
        else if (dore == 6)
        {
            // Index 6 begins group 1 and wraps back to box0, matching the mapping itemgousei uses
            // to clear slots.
            if (itemboxABC == 1)
            {
                box0.GetComponent<Image>().sprite = r;
            }

        }
        else if (dore == 7)
        {
            if (itemboxABC == 1)
            {
                box1.GetComponent<Image>().sprite = r;
            }
        }
        else if (dore == 8)
        {
            if (itemboxABC == 1)
            {
                box2.GetComponent<Image>().sprite = r;
            }
        }
        else if (dore == 9)
        {
            if (itemboxABC == 1)
            {
                box3.GetComponent<Image>().sprite = r;
            }
        }
        else if (dore == 10)
        {
            if (itemboxABC == 1)
            {
                box4.GetComponent<Image>().sprite = r;
            }
        }
        else if (dore == 11)
        {
            if (itemboxABC == 1)
            {
                box5.GetComponent<Image>().sprite = r;
            }
        }
        else if (dore == 12)
        {
            // Index 12 begins group 2 and wraps back to box0 again, so the three groups share the
            // same six images.
            if (itemboxABC == 2)
            {
                box0.GetComponent<Image>().sprite = r;
            }

        }
        else if (dore == 13)
        {
            if (itemboxABC == 2)
            {
                box1.GetComponent<Image>().sprite = r;
            }
        }
        else if (dore == 14)
        {
            if (itemboxABC == 2)
            {
                box2.GetComponent<Image>().sprite = r;
            }
        }
        else if (dore == 15)
        {
            if (itemboxABC == 2)
            {
                box3.GetComponent<Image>().sprite = r;
            }
        }
        else if (dore == 16)
        {
            if (itemboxABC == 2)
            {
                box4.GetComponent<Image>().sprite = r;
            }
        }
        else if (dore == 17)
        {
            if (itemboxABC == 2)
            {
                box5.GetComponent<Image>().sprite = r;
            }
        }

    }



}
