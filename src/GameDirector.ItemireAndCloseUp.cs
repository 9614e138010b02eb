/*
 * Places a picked-up item into the first free slot of an eighteen-slot bag, and sets up the
 * close-up view of the item named in onitem. itemire scans box from index 0 to 17 for the marker
 * "空" and stores item[suzi] in the first match. It paints the sprite on one of six shared slot
 * objects, box0 to box5, chosen by index modulo 6. It then marks that index alone in both boxjo
 * and boxjo2 and calls boxsentakuC, and finishes by setting item2[suzi], saving and playing a
 * sound. Indices 0–5, 6–11 and 12–17 form three rows, each starting with a different helper
 * (itemireA, itemireB, itemireC). itemhiyo saves, picks the close-up sprite and effect objects by
 * matching onitem, then switches on waku, batu and batuG and calls boOFF.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameDirector : MonoBehaviour
{
    //--------アイテム入手
    public void itemire(int suzi, Sprite itemban)
    {
        // The else-if chain stops at the first slot whose string equals "空", so an item fills the
        // lowest free index and leaves every later slot untouched. If all eighteen slots hold
        // something else, no branch runs, but the item2 flag, SAVE and the sound after the chain
        // still run. box, boxjo and boxjo2 must each have at least 18 elements, or the later
        // branches index out of range.
        if (box[0] == "空") //右上から左下の順で取る
        {
            // Each first-row branch (indices 0–5) calls itemireA before anything is written. The
            // second row calls itemireB and the third row calls itemireC in the same position, so
            // the helper call is the only step that tells the rows apart besides the index.
            itemireA();
            // suzi indexes both item, for the name stored here, and item2, flagged at the end of
            // the method, so it must be valid for both arrays. Once this assignment runs, the slot
            // no longer equals "空" and the next call skips it.
            box[0] = item[suzi];//登録
            // box0 displays index 0 and is reused for index 6 and index 12. Across the chain, a
            // slot's picture always goes to box(index % 6); for example, index 8 lands on box2.
            box0.GetComponent<Image>().sprite = itemban;//画像

            // boxjo is rewritten as a one-hot array: the filled index gets 1 and all seventeen
            // other entries get 0. This clears whatever index was marked before. For example,
            // filling slot 3 leaves boxjo as 0,0,0,1 followed by fourteen zeros.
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

            // boxjo2 receives exactly the same one-hot pattern as boxjo. After any pick-up that
            // found a free slot, the two arrays agree on the single marked index.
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

            // boxsentakuC is called only after both marker arrays hold the new index. Calling it
            // above the assignments would have it run while the previous slot was still the marked
            // one.
            boxsentakuC();

            // The sprite is assigned before these objects are switched on. GetComponent also finds
            // components on inactive objects, so the assignment does not depend on box0 already
            // being active.
            boxha0.SetActive(true); //二重フレ表示
            box0.SetActive(true);//枠表示
        }
        else if (box[1] == "空")
        {
            // This branch is reached only when box[0] already holds an item. It is the second
            // column of the first row.
            itemireA();
            box[1] = item[suzi];//登録
            // UnityEngine.UI.Image is the same type as the plain Image in the branch above,
            // because of the using directive. The two spellings are interchangeable here and in
            // every later branch.
            box1.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像


            // Same one-hot rule with index 1 marked. In every branch the only values that change
            // are the marked index and the box/boxha numbers.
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


            // The marker arrays are complete before boxsentakuC, and the slot objects are shown
            // after it, the same order as the first branch.
            boxsentakuC();
            boxha1.SetActive(true);//二重フレ表示
            box1.SetActive(true);//枠表示
        }
        else if (box[2] == "空")
        {
            // Reached when indices 0 and 1 are both occupied. The picture goes to box2, since 2 %
            // 6 = 2.
            itemireA();
            box[2] = item[suzi];//登録
            box2.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像

            // Index 2 is the only entry set to 1.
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
            boxha2.SetActive(true);//二重フレ表示
            box2.SetActive(true);//枠表示
        }
        else if (box[3] == "空")
        {
            // Reached when indices 0–2 are occupied. The item goes to index 3 and is shown on
            // box3.
            itemireA();
            box[3] = item[suzi];//登録
            box3.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像

            // One-hot with index 3 marked in boxjo and, below, in boxjo2.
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
            boxha3.SetActive(true);//二重フレ表示
            box3.SetActive(true);//枠表示
        }
        else if (box[4] == "空")
        {
            // Fifth column of the first row. Indices 0–3 must already be filled.
            itemireA();
            box[4] = item[suzi];//登録
            box4.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像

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
            boxha4.SetActive(true);//二重フレ表示
            box4.SetActive(true);//枠表示
        }
        else if (box[5] == "空")
        {
            // Last slot of the first row. A pick-up reaches this branch only if indices 0–4 are
            // full, and after it fills, the next pick-up moves to the second row.
            itemireA();
            box[5] = item[suzi];//登録
            box5.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像

            // boxjo marks index 5; the other seventeen entries are set to 0.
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
            boxha5.SetActive(true);//二重フレ表示
            box5.SetActive(true);//枠表示
        }
        //--------2段目
        else if (box[6] == "空")
        {
            // First slot of the second row, index 6. itemireB replaces itemireA, and the sprite
            // goes on box0 again because 6 % 6 = 0. The row-one item already shown there is
            // replaced by this one on that object, while box[0] keeps its stored name.
            itemireB();
            box[6] = item[suzi];//登録
            box0.GetComponent<Image>().sprite = itemban;//画像

            // The marker now sits at index 6, outside the range 0–5 of the six visible objects.
            // The array records the bag index, not the on-screen column.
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
            // boxha0 and box0 are the same objects the index 0 branch activates; index 6 shares
            // them.
            boxha0.SetActive(true); //二重フレ表示
            box0.SetActive(true);//枠表示
        }
        else if (box[7] == "空")
        {
            // Index 7, drawn on box1 (7 % 6 = 1). Reached only when indices 0–6 are all occupied.
            itemireB();
            box[7] = item[suzi];//登録
            box1.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像

            // One-hot with index 7 marked.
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
            boxha1.SetActive(true);//二重フレ表示
            box1.SetActive(true);//枠表示
        }
        else if (box[8] == "空")
        {
            // Index 8 maps to box2 and boxha2, as in the worked example at the top of the chain.
            itemireB();
            box[8] = item[suzi];//登録
            box2.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像

            // boxjo marks index 8 only.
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
            boxha2.SetActive(true);//二重フレ表示
            box2.SetActive(true);//枠表示
        }
        else if (box[9] == "空")
        {
            // Index 9, drawn on box3 (9 % 6 = 3).
            itemireB();
            box[9] = item[suzi];//登録
            box3.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像

            // boxjo marks index 9 only.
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
            boxha3.SetActive(true);//二重フレ表示
            box3.SetActive(true);//枠表示
        }
        else if (box[10] == "空")
        {
            // Index 10, drawn on box4 (10 % 6 = 4). As in every branch, the picture, boxha4 and
            // box4 refer to the column, while box and the marker arrays use the full index.
            itemireB();
            box[10] = item[suzi];//登録
            box4.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像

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
            boxha4.SetActive(true);//二重フレ表示
            box4.SetActive(true);//枠表示
        }
        else if (box[11] == "空")
        {
            // Index 11 closes the second row on box5. The next free slot, if any, starts the third
            // row.
            itemireB();
            box[11] = item[suzi];//登録
            box5.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像

            // boxjo marks index 11 only.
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
            boxha5.SetActive(true);//二重フレ表示
            box5.SetActive(true);//枠表示
        }
        //--------3段目
        else if (box[12] == "空")
        {
            // First slot of the third row, index 12, reached only when indices 0–11 are all
            // filled. itemireC is called, and the sprite goes on box0 because 12 % 6 = 0.
            itemireC();
            box[12] = item[suzi];//登録
            box0.GetComponent<Image>().sprite = itemban;//画像

            // boxjo marks index 12 only.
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
            boxha0.SetActive(true); //二重フレ表示
            box0.SetActive(true);//枠表示
        }
        else if (box[13] == "空")
        {
            // Index 13, drawn on box1 (13 % 6 = 1).
            itemireC();
            box[13] = item[suzi];//登録
            box1.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像

            // boxjo marks index 13 only.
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
            boxha1.SetActive(true);//二重フレ表示
            box1.SetActive(true);//枠表示
        }
        else if (box[14] == "空")
        {
            // Index 14, drawn on box2 (14 % 6 = 2).
            itemireC();
            box[14] = item[suzi];//登録
            box2.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像

            // boxjo marks index 14 only.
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
            boxha2.SetActive(true);//二重フレ表示
            box2.SetActive(true);//枠表示
        }
        else if (box[15] == "空")
        {
            // Index 15, drawn on box3 (15 % 6 = 3).
            itemireC();
            box[15] = item[suzi];//登録
            box3.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像

            // boxjo marks index 15 only.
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
            boxha3.SetActive(true);//二重フレ表示
            box3.SetActive(true);//枠表示
        }
        else if (box[16] == "空")
        {
            // Index 16, drawn on box4 (16 % 6 = 4).
            itemireC();
            box[16] = item[suzi];//登録
            box4.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像

            // boxjo marks index 16 only.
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
            boxha4.SetActive(true);//二重フレ表示
            box4.SetActive(true);//枠表示
        }
        else if (box[17] == "空")
        {
            // Last slot of the bag, index 17, drawn on box5 because 17 % 6 = 5. After this fills,
            // no branch matches on later calls.
            itemireC();
            box[17] = item[suzi];//登録
            box5.GetComponent<UnityEngine.UI.Image>().sprite = itemban;//画像

            // boxjo marks index 17, the highest index this chain writes.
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
            boxsentakuC();
            boxha5.SetActive(true);//二重フレ表示
            box5.SetActive(true);//枠表示
        }
        
        // item2 is indexed by suzi, not by the slot, so it records which item was taken regardless
        // of where it landed. It is set even when no free slot was found.
        item2[suzi] = 1;
        // Saved once the item is in the bag, so a pick-up is never saved without it.
        SAVE();
        // The pick-up sound plays last, after the save has run.
        audioSource.PlayOneShot(itemAPlayer);
    }

    //--------アイテムに触ったら
    public void itemhiyo()
    {
        // Progress is saved before any close-up display changes; a pick-up is saved again by
        // itemire once its item is in the bag.
        SAVE();
        // Every call starts by hiding itemZEN, and only the branches that switch it back on show
        // it. カードキー, りんごH1, ドアノブ and ノブ therefore appear without it, and スマドロ and スマドロ２ use SDsma
        // instead.
        itemZEN.SetActive(false);//全アイテムエフェクト消す

        // itemgazou is shown before the lookup. If onitem matches none of the names below, it
        // stays visible with whatever sprite it had last.
        itemgazou.SetActive(true);//アイテム画像表示
        // onitem is matched by exact string equality, tested in order. The full-width ２ in リモコン２
        // and スマドロ２ is a different character from an ASCII 2, so the names must match exactly as
        // written.
        if (onitem == "電池")
        {
            itemgazou.GetComponent<Image>().sprite = image0;
            itemZEN.SetActive(true);
        }
        else if (onitem == "ナイフ")
        {
            itemgazou.GetComponent<Image>().sprite = image1;
            itemZEN.SetActive(true);
        }
        else if (onitem == "リモコン")
        {
            itemgazou.GetComponent<Image>().sprite = image2;
            itemZEN.SetActive(true);
        }
        else if (onitem == "リモコン２")
        {
            // In this branch and several below, itemZEN is switched on before the sprite rather
            // than after. Both happen within this call, so the result is the same.
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image3;
        }
        else if (onitem == "スマホ")
        {
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image4;
        }
        else if (onitem == "カードキー")
        {
            // LANtoJE selects the card-key artwork: 0 gives image5, 2 gives image5C, 3 gives
            // image5K, and any other value, including 1 or a negative number, falls through to
            // image5E. No branch here turns itemZEN back on.
            if (LANtoJE == 0)
            {
                itemgazou.GetComponent<Image>().sprite = image5;
            }else if (LANtoJE == 2)
            {
                itemgazou.GetComponent<Image>().sprite = image5C;
            }
            else if (LANtoJE == 3)
            {
                itemgazou.GetComponent<Image>().sprite = image5K;
            }
            else
            {
                itemgazou.GetComponent<Image>().sprite = image5E;
            }
        }
        else if (onitem == "赤シート")
        {
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image6;
        }
        else if (onitem == "緑の鍵")
        {
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image7;
        }
        else if (onitem == "鏡")
        {
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image8;
        }
        else if (onitem == "ドローン")
        {
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image9;
        }
        else if (onitem == "スマドロ")
        {
            // SDsma is switched on here, but this method never hides it. It remains active on
            // later calls for other items unless code elsewhere turns it off.
            SDsma.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image10;
        }
        else if (onitem == "手紙")
        {
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image11;
        }
        else if (onitem == "りんごR")
        {
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image12;
        }
        else if (onitem == "りんごS1")
        {
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image13;
        }
        else if (onitem == "りんごS2")
        {
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image14;
        }
        else if (onitem == "りんごS3")
        {
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image15;
        }
        else if (onitem == "りんごG1")
        {
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image16;
        }
        else if (onitem == "りんごG2")
        {
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image17;
        }
        else if (onitem == "りんごH1")
        {
            // No effect object is switched on for this item, so itemZEN stays off from the reset
            // at the top.
            itemgazou.GetComponent<Image>().sprite = image18;//りんごH1
        }
        else if (onitem == "りんごH2")
        {
            itemZEN.SetActive(true);//りんごH2光らせる
            itemgazou.GetComponent<Image>().sprite = image19;
        }
        else if (onitem == "スマドロ２")
        {
            // This branch adds DRhane on top of SDsma. Like SDsma, DRhane is never hidden by this
            // method.
            SDsma.SetActive(true);
            DRhane.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image20;
        }
        else if (onitem == "ドアノブ")
        {
            // ドアノブ shows only the sprite, with itemZEN left off.
            itemgazou.GetComponent<Image>().sprite = image21;
        }
        else if (onitem == "ノブ")
        {
            // ノブ also shows only the sprite, with no effect object.
            itemgazou.GetComponent<Image>().sprite = image22;
        }
        else if (onitem == "ポンプ")
        {
            // ポンプ switches the effect on, unlike the two knob branches above.
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image22;
        }
        else if (onitem == "ストロー")
        {
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image23;
        }
        else if (onitem == "コルク")
        {
            itemZEN.SetActive(true);
            itemgazou.GetComponent<Image>().sprite = image24;
        }


        // waku, batu and batuG are switched on for every onitem value, matched or not. boOFF runs
        // last, once the sprite and effect objects are in place.
        waku.SetActive(true);
        batu.SetActive(true);
        batuG.SetActive(true);
        boOFF();
    }



}
