/*
 * Stores a picked-up item in the first free slot of an 18-slot inventory and shows it on the item
 * board. Slot contents live in the string array box, and a slot counts as free while it holds "空".
 * Slots form three rows of six. Each row calls its own helper (itemireA, itemireB or itemireC) and
 * reuses the same six display objects box0–box5 and boxha0–boxha5, so slot i is drawn on object i
 * mod 6. After storing, boxjo and boxjo2 are rewritten to mark only the new slot, boxsentakuC is
 * called, and then the item is flagged in item2 and a sound plays.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameDirector : MonoBehaviour
{
    /// <summary>
    /// suzi indexes both item and item2, so it must be valid for both. itemban is the sprite shown
    /// for the stored item. The method returns nothing. The slot it chose can be read back
    /// afterwards from the one entry of boxjo (or boxjo2) that equals 1.
    /// </summary>
    public void itemireON(int suzi, Sprite itemban)//アイテムをボックスにしまってアイテム画像に画像を反映
    {
        // The else-if chain tests slots in order 0 to 17 and stops at the first one holding "空",
        // so the lowest free index always wins. If slot 0 is emptied while slots 1–3 are full, the
        // next item goes back into slot 0, not slot 4. The == on strings compares contents, so any
        // other string, including null, counts as occupied.
        if (box[0] == "空")//ボックス0が空の場合
        {
            // The row helper runs before box[0] is written, so it still sees this slot as "空".
            // Branches 0–5 call itemireA, 6–11 call itemireB and 12–17 call itemireC, and this is
            // the only per-row step besides the display index.
            itemireA();

            // The slot stores the item string item[suzi], not the index suzi. Later lookups on box
            // therefore see the name, and two pickups of the same item fill two slots.
            box[0] = item[suzi];//ボックスにしまう
            // GetComponent<Image>() looks up the Image on box0 each time. If box0 has no Image
            // component it returns null and setting sprite throws. The sprite is set before box0
            // is activated below, which Unity allows on an inactive object.
            box0.GetComponent<Image>().sprite = itemban;//ボックスが何も入ってない時の画像からしまったアイテムの画像変更

            // All 18 entries are written, not just the new one, so whatever slot was marked before
            // is cleared. Afterwards exactly one entry is 1. For a store into slot 0 the array
            // reads 1 followed by seventeen 0s. boxjo needs at least 18 entries or these writes go
            // out of range.
            boxjo[0] = 1;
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

            // boxjo2 is given the same one-hot pattern as boxjo in every branch, so after any
            // store the two arrays hold identical contents. A change to one block must be mirrored
            // in the other to keep them equal.
            boxjo2[0] = 1;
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

            // boxsentakuC is called only after both flag arrays have been rewritten, so any use it
            // makes of them sees the new slot as the marked one. Moving this call above the flag
            // writes would let it see the previous slot instead.
            boxsentakuC();

            // boxha0 is switched on together with box0. Both SetActive calls run on every store
            // into slot 0, even when the objects are already active, which has no further effect
            // in Unity.
            boxha0.SetActive(true);
            box0.SetActive(true);//アイテムボードのアイテムボックスがある中の画像を表示
        }
        else if (box[1] == "空")
        {
            // Slot 1 repeats the slot 0 steps. Only the box index, the one-hot position and the
            // display objects box1 and boxha1 change.
            itemireA();

            box[1] = item[suzi];
            // Slot 1 of row one is drawn on box1. Within a row, display object n belongs to slot n
            // of that row.
            box1.GetComponent<Image>().sprite = itemban;

            boxjo[0] = 0;
            boxjo[1] = 1;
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
            boxjo2[1] = 1;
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

            // As in every branch, boxsentakuC follows the two flag writes.
            boxsentakuC();

            boxha1.SetActive(true);
            box1.SetActive(true);
        }
        else if (box[2] == "空")
        {
            // Slot 2 is still in row one, so itemireA is used, and the display pair is box2 with
            // boxha2.
            itemireA();

            box[2] = item[suzi];
            box2.GetComponent<Image>().sprite = itemban;

            boxjo[0] = 0;
            boxjo[1] = 0;
            boxjo[2] = 1;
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
            boxjo2[2] = 1;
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

            boxha2.SetActive(true);
            box2.SetActive(true);
        }
        else if (box[3] == "空")
        {
            itemireA();

            box[3] = item[suzi];
            // Slot 3 draws on box3, matching its position within the first row.
            box3.GetComponent<Image>().sprite = itemban;

            boxjo[0] = 0;
            boxjo[1] = 0;
            boxjo[2] = 0;
            boxjo[3] = 1;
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
            boxjo2[3] = 1;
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

            boxha3.SetActive(true);
            box3.SetActive(true);
        }
        else if (box[4] == "空")
        {
            // Slot 4 runs the same sequence, drawing on box4 and showing boxha4.
            itemireA();

            box[4] = item[suzi];
            box4.GetComponent<Image>().sprite = itemban;

            boxjo[0] = 0;
            boxjo[1] = 0;
            boxjo[2] = 0;
            boxjo[3] = 0;
            boxjo[4] = 1;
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
            boxjo2[4] = 1;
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

            boxha4.SetActive(true);
            box4.SetActive(true);
        }
        else if (box[5] == "空")
        {
            // Slot 5 is the last slot of row one and the last branch to call itemireA. When slots
            // 0–5 are all full, the chain moves on to row two.
            itemireA();
            
            box[5] = item[suzi];
            box5.GetComponent<Image>().sprite = itemban;

            boxjo[0] = 0;
            boxjo[1] = 0;
            boxjo[2] = 0;
            boxjo[3] = 0;
            boxjo[4] = 0;
            boxjo[5] = 1;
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
            boxjo2[5] = 1;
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
            
            boxha5.SetActive(true);
            box5.SetActive(true);
        }
        else if (box[6] == "空")//6～11はアイテム枠2段目
        {
            // Row two covers slots 6–11 and uses itemireB instead of itemireA. The display index
            // is the slot number minus 6, so slot 6 draws on box0 again.
            itemireB();

            box[6] = item[suzi];
            // box0 is the same Image that slot 0 uses, so this replaces whatever sprite box0
            // showed before with the new item's sprite. The value stored in box[0] is not touched.
            box0.GetComponent<Image>().sprite = itemban;

            boxjo[0] = 0;
            boxjo[1] = 0;
            boxjo[2] = 0;
            boxjo[3] = 0;
            boxjo[4] = 0;
            boxjo[5] = 0;
            boxjo[6] = 1;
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
            // In the second row the single 1 sits at index 6 of both arrays, because the flags use
            // the full 0–17 slot index and not the 0–5 display index.
            boxjo2[6] = 1;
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

            // boxha0 and box0 are activated again, the same objects that slot 0 and slot 12 use.
            boxha0.SetActive(true);
            box0.SetActive(true);
        }
        else if (box[7] == "空")
        {
            // Slot 7 maps to display index 7 − 6 = 1, so this branch drives box1 and boxha1.
            itemireB();

            box[7] = item[suzi];
            box1.GetComponent<Image>().sprite = itemban;

            boxjo[0] = 0;
            boxjo[1] = 0;
            boxjo[2] = 0;
            boxjo[3] = 0;
            boxjo[4] = 0;
            boxjo[5] = 0;
            boxjo[6] = 0;
            boxjo[7] = 1;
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
            boxjo2[7] = 1;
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

            boxha1.SetActive(true);
            box1.SetActive(true);
        }
        else if (box[8] == "空")
        {
            // Worked example: with slots 0–7 full and slot 8 holding "空", this branch runs
            // itemireB, stores item[suzi] in box[8], draws on box2 (8 − 6 = 2), and sets the 1 at
            // index 8.
            itemireB();

            box[8] = item[suzi];
            box2.GetComponent<Image>().sprite = itemban;

            boxjo[0] = 0;
            boxjo[1] = 0;
            boxjo[2] = 0;
            boxjo[3] = 0;
            boxjo[4] = 0;
            boxjo[5] = 0;
            boxjo[6] = 0;
            boxjo[7] = 0;
            boxjo[8] = 1;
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
            boxjo2[8] = 1;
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

            boxha2.SetActive(true);
            box2.SetActive(true);
        }
        else if (box[9] == "空")
        {
            itemireB();

            box[9] = item[suzi];
            // Slot 9 draws on box3 (9 − 6 = 3).
            box3.GetComponent<Image>().sprite = itemban;

            boxjo[0] = 0;
            boxjo[1] = 0;
            boxjo[2] = 0;
            boxjo[3] = 0;
            boxjo[4] = 0;
            boxjo[5] = 0;
            boxjo[6] = 0;
            boxjo[7] = 0;
            boxjo[8] = 0;
            boxjo[9] = 1;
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
            boxjo2[9] = 1;
            boxjo2[10] = 0;
            boxjo2[11] = 0;
            boxjo2[12] = 0;
            boxjo2[13] = 0;
            boxjo2[14] = 0;
            boxjo2[15] = 0;
            boxjo2[16] = 0;
            boxjo2[17] = 0;

            boxsentakuC();

            boxha3.SetActive(true);
            box3.SetActive(true);
        }
        else if (box[10] == "空")
        {
            // Slot 10 maps to display index 4, so it uses box4 and boxha4.
            itemireB();

            box[10] = item[suzi];
            box4.GetComponent<Image>().sprite = itemban;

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
            boxjo[10] = 1;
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
            boxjo2[10] = 1;
            boxjo2[11] = 0;
            boxjo2[12] = 0;
            boxjo2[13] = 0;
            boxjo2[14] = 0;
            boxjo2[15] = 0;
            boxjo2[16] = 0;
            boxjo2[17] = 0;

            boxsentakuC();

            boxha4.SetActive(true);
            box4.SetActive(true);
        }
        else if (box[11] == "空")
        {
            // Slot 11 is the last slot of row two, drawn on box5. Only if slots 0–11 are all taken
            // does the chain reach row three.
            itemireB();
            
            box[11] = item[suzi];
            box5.GetComponent<Image>().sprite = itemban;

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
            boxjo[11] = 1;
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
            boxjo2[11] = 1;
            boxjo2[12] = 0;
            boxjo2[13] = 0;
            boxjo2[14] = 0;
            boxjo2[15] = 0;
            boxjo2[16] = 0;
            boxjo2[17] = 0;

            boxsentakuC();

            boxha5.SetActive(true);
            box5.SetActive(true);
        }
        else if (box[12] == "空")//12～17は3段目
        {
            // Row three covers slots 12–17 and calls itemireC. The display index is the slot
            // number minus 12, so slot 12 is drawn on box0 once more.
            itemireC();

            box[12] = item[suzi];
            // This overwrites the sprite on box0 that slots 0 and 6 also use. The last store into
            // any slot 0, 6 or 12 decides what box0 shows.
            box0.GetComponent<Image>().sprite = itemban;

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
            boxjo[12] = 1;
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
            boxjo2[12] = 1;
            boxjo2[13] = 0;
            boxjo2[14] = 0;
            boxjo2[15] = 0;
            boxjo2[16] = 0;
            boxjo2[17] = 0;

            boxsentakuC();

            boxha0.SetActive(true);
            box0.SetActive(true);
        }
        else if (box[13] == "空")
        {
            // Slot 13 maps to 13 − 12 = 1, so this branch drives box1 and boxha1.
            itemireC();

            box[13] = item[suzi];
            box1.GetComponent<Image>().sprite = itemban;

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
            boxjo[13] = 1;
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
            boxjo2[13] = 1;
            boxjo2[14] = 0;
            boxjo2[15] = 0;
            boxjo2[16] = 0;
            boxjo2[17] = 0;

            boxsentakuC();

            boxha1.SetActive(true);
            box1.SetActive(true);
        }
        else if (box[14] == "空")
        {
            // Slot 14 maps to display index 2 (box2 and boxha2).
            itemireC();

            box[14] = item[suzi];
            box2.GetComponent<Image>().sprite = itemban;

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
            boxjo[14] = 1;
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
            boxjo2[14] = 1;
            boxjo2[15] = 0;
            boxjo2[16] = 0;
            boxjo2[17] = 0;

            boxsentakuC();

            boxha2.SetActive(true);
            box2.SetActive(true);
        }
        else if (box[15] == "空")
        {
            // Slot 15 maps to display index 3 (box3 and boxha3).
            itemireC();

            box[15] = item[suzi];
            box3.GetComponent<Image>().sprite = itemban;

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
            boxjo[15] = 1;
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
            boxjo2[15] = 1;
            boxjo2[16] = 0;
            boxjo2[17] = 0;

            boxsentakuC();

            boxha3.SetActive(true);
            box3.SetActive(true);
        }
        else if (box[16] == "空")
        {
            // Slot 16 maps to display index 4 (box4 and boxha4).
            itemireC();

            box[16] = item[suzi];
            box4.GetComponent<Image>().sprite = itemban;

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
            boxjo[16] = 1;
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
            boxjo2[16] = 1;
            boxjo2[17] = 0;

            boxsentakuC();

            boxha4.SetActive(true);
            box4.SetActive(true);
        }
        else if (box[17] == "空")
        {
            // Slot 17 is the last index the chain tests. If box[17] is also not "空", no branch
            // runs: nothing is stored, no sprite changes, and boxjo, boxjo2 and boxsentakuC are
            // left as they were.
            itemireC();

            box[17] = item[suzi];
            box5.GetComponent<Image>().sprite = itemban;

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
            // The single 1 at index 17 is the highest position the flag arrays are written at, so
            // both need at least 18 entries.
            boxjo[17] = 1;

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
            boxjo2[17] = 1;

            // boxsentakuC is the last call in the slot-17 branch, after the flags are set, as in
            // every other branch.
            boxsentakuC();

            boxha5.SetActive(true);
            box5.SetActive(true);
        }
        // This line runs after the chain whichever branch was taken, including the case where all
        // 18 slots were full and nothing was stored. item2[suzi] is set to 1 in every call, so a
        // second pickup of the same suzi leaves it at 1.
        item2[suzi] = 1;
        // The sound plays on every call, including when no slot was free. PlayOneShot lets the
        // clip overlap other sounds on audioSource without stopping them.
        audioSource.PlayOneShot(itemAPlayer);//アイテムにしまった時の効果音を再生
    }
}
