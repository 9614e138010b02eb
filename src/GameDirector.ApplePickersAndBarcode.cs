/*
 * Turns a picked sprite into an inventory entry, runs a timed barcode sequence, and steps a
 * six-stage flying sequence, all on the shared state of the partial GameDirector. The four pick
 * handlers each read the sprite shown on one selector image and map it to one of four kinds. They
 * then lower the appR or appL counter for that kind, chosen by tenRL, and fill a free slot among
 * item indices 12 to 19, with item3 as the taken flag. Each pick handler then clears boxjo and
 * boxjo2 and closes the whole selector panel, which sELrC5 also does without taking anything.
 * Barcode5 schedules BARac1, BARac2 and BARac3 by name, and dRlbo schedules its helpers the same
 * way, so their order comes only from the delays.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public partial class GameDirector : MonoBehaviour
{
    /// <summary>
    /// Takes the item shown on the GAselS selector. A tenRL of 1 charges the appR counters and any
    /// other value charges appL. The two halves are otherwise identical, so a change to one side
    /// must be copied to the other.
    /// </summary>
    public void sELrS5()//線：右S5
    {
        if (tenRL == 1)
        {
            // The kind is decided only by comparing the selector's current sprite against
            // simage12, simage13 and simage16. Any other sprite, including none, falls to the last
            // branch and is counted as the fourth kind.
            if (GAselS.GetComponent<Image>().sprite == simage12)
            {
                // Slot 12 is written without checking item3[12], so a second pick of this kind
                // reuses slot 12 rather than looking for another slot.
                onitem = "りんごR";
                itemire(12, simage12);//りんごR//被りあり
                item2[12] = 1;
                item3[12] = 1;
                // Counts are kept per side and per kind. Index 0 is the simage12 kind, 1 is
                // simage13, 2 is simage16 and 3 is everything else. RinEY is the only method here
                // that sets them back to 0.
                appR[0]--;
            }
            else if (GAselS.GetComponent<Image>().sprite == simage13)
            {
                // Slots are tried in the order 13, 15, 14, not in numeric order. With item3[13] =
                // 1 and item3[15] = 0 the pick goes to 15. Only when both are taken does it fall
                // to 14, which is then written whether or not item3[14] is already 1.
                appR[1]--;
                if (item3[13] == 0)//赤
                {
                    onitem = "りんごS1";
                    itemire(13, simage13);//りんごS1
                    item2[13] = 1;
                    item3[13] = 1;
                }
                else if (item3[15] == 0)//金
                {
                    onitem = "りんごS3";
                    itemire(15, simage15);//りんごS3
                    item2[15] = 1;
                    item3[15] = 1;
                }
                else//青
                {
                    onitem = "りんごS2";
                    itemire(14, simage14);//りんごS2
                    item2[14] = 1;
                    item3[14] = 1;
                }
            }
            else if (GAselS.GetComponent<Image>().sprite == simage16)
            {
                // This kind has two slots: 16 while item3[16] is 0, otherwise 17, which is written
                // even if it is already taken.
                appR[2]--;
                if (item3[16] == 0)
                {
                    onitem = "りんごG1";
                    itemire(16, simage16);//りんごG1
                    item2[16] = 1;
                    item3[16] = 1;
                }
                else
                {
                    onitem = "りんごG2";
                    itemire(17, simage17);//りんごG2
                    item2[17] = 1;
                    item3[17] = 1;
                }
            }
            else
            {
                // The catch-all kind uses slot 18 first and then 19, by the same rule as the 16/17
                // pair.
                appR[3]--;
                if (item3[18] == 0)
                {
                    onitem = "りんごH1";
                    itemire(18, simage18);//りんごH1
                    item2[18] = 1;
                    item3[18] = 1;
                }
                else
                {
                    onitem = "りんごH2";
                    itemire(19, simage19);//りんごH2
                    item2[19] = 1;
                    item3[19] = 1;
                }
            }
        }
        else
        {
            // Mirror of the branch above, charged to appL. Slot choice reads the same item3 flags,
            // so items taken from either side share slots 12 to 19.
            if (GAselS.GetComponent<Image>().sprite == simage12)
            {
                onitem = "りんごR";
                itemire(12, simage12);//りんごR//被りあり
                item2[12] = 1;
                item3[12] = 1;
                appL[0]--;
            }
            else if (GAselS.GetComponent<Image>().sprite == simage13)
            {
                appL[1]--;
                if (item3[13] == 0)//赤
                {
                    onitem = "りんごS1";
                    itemire(13, simage13);//りんごS1
                    item2[13] = 1;
                    item3[13] = 1;
                }
                else if (item3[15] == 0)//金
                {
                    onitem = "りんごS3";
                    itemire(15, simage15);//りんごS3
                    item2[15] = 1;
                    item3[15] = 1;
                }
                else//青
                {
                    onitem = "りんごS2";
                    itemire(14, simage14);//りんごS2
                    item2[14] = 1;
                    item3[14] = 1;
                }
            }
            else if (GAselS.GetComponent<Image>().sprite == simage16)
            {
                appL[2]--;
                if (item3[16] == 0)
                {
                    onitem = "りんごG1";
                    itemire(16, simage16);//りんごG1
                    item2[16] = 1;
                    item3[16] = 1;
                }
                else
                {
                    onitem = "りんごG2";
                    itemire(17, simage17);//りんごG2
                    item2[17] = 1;
                    item3[17] = 1;
                }
            }
            else
            {
                appL[3]--;
                if (item3[18] == 0)
                {
                    onitem = "りんごH1";
                    itemire(18, simage18);//りんごH1
                    item2[18] = 1;
                    item3[18] = 1;
                }
                else
                {
                    onitem = "りんごH2";
                    itemire(19, simage19);//りんごH2
                    item2[19] = 1;
                    item3[19] = 1;
                }
            }
        }
        // All 18 entries of boxjo and boxjo2 are zeroed before boxsentakuC runs, so that call sees
        // cleared arrays. Both arrays need at least 18 elements, or this throws
        // IndexOutOfRangeException.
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
        // onitem holds the picked item's name through itemire and boxsentakuC, and is reset here,
        // so nothing is held once the handler returns.
        onitem = "なし";
        boON();
        // The closing sequence hides every selector line and selector image, including the one
        // just read. tenGdore runs between the hide and the show steps, and tenR5 and tenL5 are
        // then shown again.
        SELw.SetActive(false);
        SERrL5.SetActive(false);
        SELrR5.SetActive(false);
        SELrS5.SetActive(false);
        SELrC5.SetActive(false);
        SELr2L5.SetActive(false);
        SELr2R5.SetActive(false);
        tenGdore();
        tenR5.SetActive(true);
        tenL5.SetActive(true);
        GAselS.SetActive(false);
        GAselR.SetActive(false);
        GAselL.SetActive(false);
        GAsel2R.SetActive(false);
        GAsel2L.SetActive(false);
    }
    /// <summary>
    /// Same flow as sELrS5, but it reads GAselR. When LANtoJE is 0 it also shows a two-line message
    /// before itemire on some branches: the 16/17 branch on the appR side and all three 13/15/14
    /// branches on the appL side.
    /// </summary>
    public void sELrR5()//線：右R5
    {
        if (tenRL == 1)
        {
            if (GAselR.GetComponent<Image>().sprite == simage12)
            {
                onitem = "りんごR";
                itemire(12, simage12);//りんごR//被りあり
                item2[12] = 1;
                item3[12] = 1;
                appR[0]--;
            }
            else if (GAselR.GetComponent<Image>().sprite == simage13)
            {
                appR[1]--;
                if (item3[13] == 0)//赤
                {
                    onitem = "りんごS1";
                    itemire(13, simage13);//りんごS1
                    item2[13] = 1;
                    item3[13] = 1;
                }
                else if (item3[15] == 0)//金
                {
                    onitem = "りんごS3";
                    itemire(15, simage15);//りんごS3
                    item2[15] = 1;
                    item3[15] = 1;
                }
                else//青
                {
                    onitem = "りんごS2";
                    itemire(14, simage14);//りんごS2
                    item2[14] = 1;
                    item3[14] = 1;
                }
            }
            else if (GAselR.GetComponent<Image>().sprite == simage16)
            {
                appR[2]--;
                if (item3[16] == 0)
                {
                    onitem = "りんごG1";
                    // The message lines appear only when LANtoJE is 0. Any other value goes
                    // straight to itemire.
                    if (LANtoJE == 0)
                    {
                        SERIHUx("金のりんごを手に入れた");
                        SERIHU2x("結構重たいぞ");
                    }
                    itemire(16, simage16);//りんごG1
                    item2[16] = 1;
                    item3[16] = 1;
                }
                else
                {
                    onitem = "りんごG2";
                    if (LANtoJE == 0)
                    {
                        SERIHUx("金のりんごを手に入れた");
                        SERIHU2x("結構重たいぞ");
                    }
                    itemire(17, simage17);//りんごG2
                    item2[17] = 1;
                    item3[17] = 1;
                }
            }
            else
            {
                appR[3]--;
                if (item3[18] == 0)
                {
                    onitem = "りんごH1";
                    itemire(18, simage18);//りんごH1
                    item2[18] = 1;
                    item3[18] = 1;
                }
                else
                {
                    onitem = "りんごH2";
                    itemire(19, simage19);//りんごH2
                    item2[19] = 1;
                    item3[19] = 1;
                }
            }
        }
        else
        {
            if (GAselR.GetComponent<Image>().sprite == simage12)
            {
                onitem = "りんごR";
                itemire(12, simage12);//りんごR//被りあり
                item2[12] = 1;
                item3[12] = 1;
                appL[0]--;
            }
            else if (GAselR.GetComponent<Image>().sprite == simage13)
            {
                // On this side, slots 13 and 14 share one message pair, while slot 15 uses the
                // same pair as the 16/17 kind on the appR side.
                appL[1]--;
                if (item3[13] == 0)//赤
                {
                    onitem = "りんごS1";
                    if (LANtoJE == 0)
                    {
                        SERIHUx("銀のりんごを手に入れた");
                        SERIHU2x("ずっしり重たい！");
                    }
                    itemire(13, simage13);//りんごS1
                    item2[13] = 1;
                    item3[13] = 1;
                }
                else if (item3[15] == 0)//金
                {
                    onitem = "りんごS3";
                    if (LANtoJE == 0)
                    {
                        SERIHUx("金のりんごを手に入れた");
                        SERIHU2x("結構重たいぞ");
                    }
                    itemire(15, simage15);//りんごS3
                    item2[15] = 1;
                    item3[15] = 1;
                }
                else//青
                {
                    onitem = "りんごS2";
                    if (LANtoJE == 0)
                    {
                        SERIHUx("銀のりんごを手に入れた");
                        SERIHU2x("ずっしり重たい！");
                    }
                    itemire(14, simage14);//りんごS2
                    item2[14] = 1;
                    item3[14] = 1;
                }
            }
            else if (GAselR.GetComponent<Image>().sprite == simage16)
            {
                appL[2]--;
                if (item3[16] == 0)
                {
                    onitem = "りんごG1";
                    itemire(16, simage16);//りんごG1
                    item2[16] = 1;
                    item3[16] = 1;
                }
                else
                {
                    onitem = "りんごG2";
                    itemire(17, simage17);//りんごG2
                    item2[17] = 1;
                    item3[17] = 1;
                }
            }
            else
            {
                appL[3]--;
                if (item3[18] == 0)
                {
                    onitem = "りんごH1";
                    itemire(18, simage18);//りんごH1
                    item2[18] = 1;
                    item3[18] = 1;
                }
                else
                {
                    onitem = "りんごH2";
                    itemire(19, simage19);//りんごH2
                    item2[19] = 1;
                    item3[19] = 1;
                }
            }
        }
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
        onitem = "なし";
        boON();
        SELw.SetActive(false);
        SERrL5.SetActive(false);
        SELrR5.SetActive(false);
        SELrS5.SetActive(false);
        SELrC5.SetActive(false);
        SELr2L5.SetActive(false);
        SELr2R5.SetActive(false);
        tenGdore();
        tenR5.SetActive(true);
        tenL5.SetActive(true);
        GAselS.SetActive(false);
        GAselR.SetActive(false);
        GAselL.SetActive(false);
        GAsel2R.SetActive(false);
        GAsel2L.SetActive(false);
    }
    /// <summary>
    /// Cancel path. It closes the same selector UI as the pick handlers but takes nothing, leaves
    /// appR, appL, boxjo and boxjo2 untouched, and calls neither tenGdore nor boxsentakuC.
    /// </summary>
    public void sELrC5()//線：右C5
    {
        boON();
        SELw.SetActive(false);
        SERrL5.SetActive(false);
        SELrR5.SetActive(false);
        SELrS5.SetActive(false);
        SELrC5.SetActive(false);
        SELr2L5.SetActive(false);
        SELr2R5.SetActive(false);
        tenR5.SetActive(true);
        tenL5.SetActive(true);
        GAselS.SetActive(false);
        GAselR.SetActive(false);
        GAselL.SetActive(false);
        GAsel2R.SetActive(false);
        GAsel2L.SetActive(false);
    }
    /// <summary>
    /// Same flow as sELrS5, but it reads GAsel2L. On the appL side the catch-all kind also calls
    /// itemhiyo before itemire.
    /// </summary>
    public void sELr2L5()//線：右2L5
    {
        if (tenRL == 1)
        {
            if (GAsel2L.GetComponent<Image>().sprite == simage12)
            {
                onitem = "りんごR";
                itemire(12, simage12);//りんごR//被りあり
                item2[12] = 1;
                item3[12] = 1;
                appR[0]--;
            }
            else if (GAsel2L.GetComponent<Image>().sprite == simage13)
            {
                appR[1]--;
                if (item3[13] == 0)//赤
                {
                    onitem = "りんごS1";
                    itemire(13, simage13);//りんごS1
                    item2[13] = 1;
                    item3[13] = 1;
                }
                else if (item3[15] == 0)//金
                {
                    onitem = "りんごS3";
                    itemire(15, simage15);//りんごS3
                    item2[15] = 1;
                    item3[15] = 1;
                }
                else//青
                {
                    onitem = "りんごS2";
                    itemire(14, simage14);//りんごS2
                    item2[14] = 1;
                    item3[14] = 1;
                }
            }
            else if (GAsel2L.GetComponent<Image>().sprite == simage16)
            {
                appR[2]--;
                if (item3[16] == 0)
                {
                    onitem = "りんごG1";
                    itemire(16, simage16);//りんごG1
                    item2[16] = 1;
                    item3[16] = 1;
                }
                else
                {
                    onitem = "りんごG2";
                    itemire(17, simage17);//りんごG2
                    item2[17] = 1;
                    item3[17] = 1;
                }
            }
            else
            {
                appR[3]--;
                if (item3[18] == 0)
                {
                    onitem = "りんごH1";
                    itemire(18, simage18);//りんごH1
                    item2[18] = 1;
                    item3[18] = 1;
                }
                else
                {
                    onitem = "りんごH2";
                    itemire(19, simage19);//りんごH2
                    item2[19] = 1;
                    item3[19] = 1;
                }
            }
        }
        else
        {
            if (GAsel2L.GetComponent<Image>().sprite == simage12)
            {
                onitem = "りんごR";
                itemire(12, simage12);//りんごR//被りあり
                item2[12] = 1;
                item3[12] = 1;
                appL[0]--;
            }
            else if (GAsel2L.GetComponent<Image>().sprite == simage13)
            {
                appL[1]--;
                if (item3[13] == 0)//赤
                {
                    onitem = "りんごS1";
                    itemire(13, simage13);//りんごS1
                    item2[13] = 1;
                    item3[13] = 1;
                }
                else if (item3[15] == 0)//金
                {
                    onitem = "りんごS3";
                    itemire(15, simage15);//りんごS3
                    item2[15] = 1;
                    item3[15] = 1;
                }
                else//青
                {
                    onitem = "りんごS2";
                    itemire(14, simage14);//りんごS2
                    item2[14] = 1;
                    item3[14] = 1;
                }
            }
            else if (GAsel2L.GetComponent<Image>().sprite == simage16)
            {
                appL[2]--;
                if (item3[16] == 0)
                {
                    onitem = "りんごG1";
                    itemire(16, simage16);//りんごG1
                    item2[16] = 1;
                    item3[16] = 1;
                }
                else
                {
                    onitem = "りんごG2";
                    itemire(17, simage17);//りんごG2
                    item2[17] = 1;
                    item3[17] = 1;
                }
            }
            else
            {
                appL[3]--;
                if (item3[18] == 0)
                {
                    onitem = "りんごH1";
                    // Of the four pick handlers, this is the only place itemhiyo is called: the
                    // appL side of the catch-all kind, for both slot 18 and slot 19.
                    itemhiyo();
                    itemire(18, simage18);//りんごH1
                    item2[18] = 1;
                    item3[18] = 1;
                }
                else
                {
                    onitem = "りんごH2";
                    itemhiyo();
                    itemire(19, simage19);//りんごH2
                    item2[19] = 1;
                    item3[19] = 1;
                }
            }
        }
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
        onitem = "なし";
        boON();
        SELw.SetActive(false);
        SERrL5.SetActive(false);
        SELrR5.SetActive(false);
        SELrS5.SetActive(false);
        SELrC5.SetActive(false);
        SELr2L5.SetActive(false);
        SELr2R5.SetActive(false);
        tenGdore();
        tenR5.SetActive(true);
        tenL5.SetActive(true);
        GAselS.SetActive(false);
        GAselR.SetActive(false);
        GAselL.SetActive(false);
        GAsel2R.SetActive(false);
        GAsel2L.SetActive(false);
    }
    /// <summary>
    /// Same flow as sELrS5, reading GAsel2R, with no extra messages or calls on any branch.
    /// </summary>
    public void sELr2R5()//線：右2R5
    {
        if (tenRL == 1)
        {
            if (GAsel2R.GetComponent<Image>().sprite == simage12)
            {
                onitem = "りんごR";
                itemire(12, simage12);//りんごR//被りあり
                item2[12] = 1;
                item3[12] = 1;
                appR[0]--;
            }
            else if (GAsel2R.GetComponent<Image>().sprite == simage13)
            {
                appR[1]--;
                if (item3[13] == 0)//赤
                {
                    onitem = "りんごS1";
                    itemire(13, simage13);//りんごS1
                    item2[13] = 1;
                    item3[13] = 1;
                }
                else if (item3[15] == 0)//金
                {
                    onitem = "りんごS3";
                    itemire(15, simage15);//りんごS3
                    item2[15] = 1;
                    item3[15] = 1;
                }
                else//青
                {
                    onitem = "りんごS2";
                    itemire(14, simage14);//りんごS2
                    item2[14] = 1;
                    item3[14] = 1;
                }
            }
            else if (GAsel2R.GetComponent<Image>().sprite == simage16)
            {
                appR[2]--;
                if (item3[16] == 0)
                {
                    onitem = "りんごG1";
                    itemire(16, simage16);//りんごG1
                    item2[16] = 1;
                    item3[16] = 1;
                }
                else
                {
                    onitem = "りんごG2";
                    itemire(17, simage17);//りんごG2
                    item2[17] = 1;
                    item3[17] = 1;
                }
            }
            else
            {
                appR[3]--;
                if (item3[18] == 0)
                {
                    onitem = "りんごH1";
                    itemire(18, simage18);//りんごH1
                    item2[18] = 1;
                    item3[18] = 1;
                }
                else
                {
                    onitem = "りんごH2";
                    itemire(19, simage19);//りんごH2
                    item2[19] = 1;
                    item3[19] = 1;
                }
            }
        }
        else
        {
            if (GAsel2R.GetComponent<Image>().sprite == simage12)
            {
                onitem = "りんごR";
                itemire(12, simage12);//りんごR//被りあり
                item2[12] = 1;
                item3[12] = 1;
                appL[0]--;
            }
            else if (GAsel2R.GetComponent<Image>().sprite == simage13)
            {
                appL[1]--;
                if (item3[13] == 0)//赤
                {
                    onitem = "りんごS1";
                    itemire(13, simage13);//りんごS1
                    item2[13] = 1;
                    item3[13] = 1;
                }
                else if (item3[15] == 0)//金
                {
                    onitem = "りんごS3";
                    itemire(15, simage15);//りんごS3
                    item2[15] = 1;
                    item3[15] = 1;
                }
                else//青
                {
                    onitem = "りんごS2";
                    itemire(14, simage14);//りんごS2
                    item2[14] = 1;
                    item3[14] = 1;
                }
            }
            else if (GAsel2R.GetComponent<Image>().sprite == simage16)
            {
                appL[2]--;
                if (item3[16] == 0)
                {
                    onitem = "りんごG1";
                    itemire(16, simage16);//りんごG1
                    item2[16] = 1;
                    item3[16] = 1;
                }
                else
                {
                    onitem = "りんごG2";
                    itemire(17, simage17);//りんごG2
                    item2[17] = 1;
                    item3[17] = 1;
                }
            }
            else
            {
                appL[3]--;
                if (item3[18] == 0)
                {
                    onitem = "りんごH1";
                    itemire(18, simage18);//りんごH1
                    item2[18] = 1;
                    item3[18] = 1;
                }
                else
                {
                    onitem = "りんごH2";
                    itemire(19, simage19);//りんごH2
                    item2[19] = 1;
                    item3[19] = 1;
                }
            }
        }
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
        onitem = "なし";
        boON();
        SELw.SetActive(false);
        SERrL5.SetActive(false);
        SELrR5.SetActive(false);
        SELrS5.SetActive(false);
        SELrC5.SetActive(false);
        SELr2L5.SetActive(false);
        SELr2R5.SetActive(false);
        tenGdore();
        tenR5.SetActive(true);
        tenL5.SetActive(true);
        GAselS.SetActive(false);
        GAselR.SetActive(false);
        GAselL.SetActive(false);
        GAsel2R.SetActive(false);
        GAsel2L.SetActive(false);
    }
    /// <summary>
    /// First step of the barcode sequence, run 1.7 s after Barcode5. It calls gazouKESI, then swaps
    /// ga001's sprite to ga05tenA and sets tSITA5KAI to 1.
    /// </summary>
    public void BARac1()
    {
        gazouKESI();
        ga001.GetComponent<Image>().sprite = ga05tenA;
        tSITA5KAI = 1;
    }
    /// <summary>
    /// Second step, at 2.7 s. It plays T5OPPlayer once, shows ga05tenS, and turns on an object pair
    /// for each of slots 12 to 17 whose item2 flag is still 0, so slots already obtained stay
    /// hidden. Slots 18 and 19 have no pair here.
    /// </summary>
    public void BARac2()
    {
        boSjo = 11;//リンゴ一式を出すろしっぽ
        audioSource.PlayOneShot(T5OPPlayer);
        ga001.GetComponent<Image>().sprite = ga05tenS;
        // Pairs by slot: 12 is tRr5, 13 is tRs1, 14 is tRs3, 15 is tRs6, 16 is tRg2 and 17 is
        // tRg4, each with its GA-prefixed twin. The checks are independent, so any subset can
        // appear.
        if (item2[12] == 0)
        {
            tRr5.SetActive(true);
            GAtRr5.SetActive(true);
        }
        if (item2[13] == 0)
        {
            tRs1.SetActive(true);
            GAtRs1.SetActive(true);
        }
        if (item2[14] == 0)
        {
            tRs3.SetActive(true);
            GAtRs3.SetActive(true);
        }
        if (item2[15] == 0)
        {
            tRs6.SetActive(true);
            GAtRs6.SetActive(true);
        }
        if (item2[16] == 0)
        {
            tRg2.SetActive(true);
            GAtRg2.SetActive(true);
        }
        if (item2[17] == 0)
        {
            tRg4.SetActive(true);
            GAtRg4.SetActive(true);
        }
    }
    /// <summary>
    /// Last step, at 3 s. It calls boON and boxENon, which ends the sequence that Barcode5 opened
    /// with boOFF and boxEN.
    /// </summary>
    public void BARac3()
    {
        boON();
        boxENon();
    }
    /// <summary>
    /// Goes ahead only when onitem equals "手紙". Any other value, including "なし", just shows a
    /// message line.
    /// </summary>
    public void Barcode5()
    {
        if (onitem == "手紙")//アイテム名:手紙
        {
            // boOFF and boxEN run first and stay in effect until BARac3 runs 3 s later. barcode5
            // is hidden at once, and nothing in this sequence shows it again.
            boOFF();
            boxEN();
            audioSource.PlayOneShot(barCPlayer);
            barcode5.SetActive(false);
            ga001F1.GetComponent<Image>().sprite = ga05rinPX;
            ga001F1.SetActive(true);
            // Invoke finds each target by its method name at run time, so renaming BARac1 to
            // BARac3 breaks the sequence with no compile error. The three delays alone fix their
            // order, and the sequence ends 3 s after this call.
            Invoke("BARac1", 1.7f);
            Invoke("BARac2", 2.7f);
            Invoke("BARac3", 3f);
        }
        else
        {
            SERIHU2x("バーコード？？");
        }
    }
    /// <summary>
    /// Dismisses the rinEN, rinEY and rinEW prompt without changing any counter or slot, and shows
    /// sTANA5, tenR5 and tenL5 again.
    /// </summary>
    public void RinEN()
    {
        boON();
        rinEN.SetActive(false);
        rinEY.SetActive(false);
        rinEW.SetActive(false);
        sTANA5.SetActive(true);
        tenR5.SetActive(true);
        tenL5.SetActive(true);
    }
    /// <summary>
    /// Confirm path of the same prompt. It switches the view to ga05oku and shows kago5, ten5 and
    /// tana5. It also empties all eight appR/appL counters and RX, LX and ZX before any slot is
    /// touched.
    /// </summary>
    public void RinEY()
    {
        boON();
        bokesi();
        ga001.GetComponent<Image>().sprite = ga05oku;
        kago5.SetActive(true);
        ten5.SetActive(true);
        tana5.SetActive(true);
        appR[0] = 0;
        appR[1] = 0;
        appR[2] = 0;
        appR[3] = 0;
        appL[0] = 0;
        appL[1] = 0;
        appL[2] = 0;
        appL[3] = 0;
        RX = 0;
        LX = 0;
        ZX = 0;
        onitem = "なし";
        // Each slot from 12 to 19 with item2 at 1 but item3 at 0 is passed to itemire and marked
        // in item3. The checks run in index order and each one overwrites onitem, so onitem ends
        // as the name of the last slot handled. For example, with slots 13 and 16 pending, itemire
        // runs for 13 and then 16, and onitem ends as "りんごG1". With none pending it stays "なし".
        if (item2[12] == 1 && item3[12] == 0)
        {
            onitem = "りんごR";
            itemire(12, simage12);//りんごR//被りあり
            item2[12] = 1;
            item3[12] = 1;
        }
        if (item2[13] == 1 && item3[13] == 0)
        {
            onitem = "りんごS1";
            itemire(13, simage13);//りんごS1
            item2[13] = 1;
            item3[13] = 1;
        }
        if (item2[14] == 1 && item3[14] == 0)
        {
            onitem = "りんごS2";
            itemire(14, simage14);//りんごS2
            item2[14] = 1;
            item3[14] = 1;
        }
        if (item2[15] == 1 && item3[15] == 0)
        {
            onitem = "りんごS3";
            itemire(15, simage15);//りんごS3
            item2[15] = 1;
            item3[15] = 1;
        }
        if (item2[16] == 1 && item3[16] == 0)
        {
            onitem = "りんごG1";
            itemire(16, simage16);//りんごG1
            item2[16] = 1;
            item3[16] = 1;
        }
        if (item2[17] == 1 && item3[17] == 0)
        {
            onitem = "りんごG2";
            itemire(17, simage17);//りんごG2
            item2[17] = 1;
            item3[17] = 1;
        }
        if (item2[18] == 1 && item3[18] == 0)
        {
            onitem = "りんごH1";
            itemire(18, simage18);//りんごH1
            item2[18] = 1;
            item3[18] = 1;
        }
        if (item2[19] == 1 && item3[19] == 0)
        {
            onitem = "りんごH2";
            itemire(19, simage19);//りんごH2
            item2[19] = 1;
            item3[19] = 1;
        }
        // boSjo and the updated item3 flags and counters are all in place before SAVE is called.
        boSjo = 2;//リンゴ入れろしっぽ
        SAVE();
    }
    /// <summary>
    /// Only shows a single message line; it changes no state.
    /// </summary>
    public void Mado1()
    {
        SERIHU2x("綺麗な森だ・・・");
    }
    /// <summary>
    /// Three-state hint on HINT3. A value of 1 moves to 2 and runs C4ac32, and 2 moves to 99 and
    /// runs C4ac33. Any other value, including 99 and 0, runs BANAzen and then C4ac3 half a second
    /// later, so from 99 onward every call takes that last branch.
    /// </summary>
    public void TZEN()
    {
        if (HINT3 == 1)
        {
            HINT3 = 2;
            C4ac32();
        }
        else if (HINT3 == 2)
        {
            HINT3 = 99;
            C4ac33();
        }
        else
        {
            BANAzen();
            Invoke("C4ac3", 0.5f);
        }
    }
    public void NobuS5()
    {
    }
    /// <summary>
    /// Steps a sequence on DRfly, from 1 through 6. Every call first plays drBOlayer, hides DRre,
    /// DRrbo, DRw1, DRw2, wDRw1 and wDRw2, plays state PdrL on AdrL and schedules DRflybokesi at
    /// 0.7 s. This happens for any DRfly value, including 0, where nothing else follows.
    /// </summary>
    public void dRlbo()
    {
        audioSource.PlayOneShot(drBOlayer);
        DRre.SetActive(false);
        AdrL.Play("PdrL");
        DRrbo.SetActive(false);
        DRw1.SetActive(false);
        DRw2.SetActive(false);
        wDRw1.SetActive(false);
        wDRw2.SetActive(false);
        // xDRlbo is not made interactable again anywhere in this method. In states 1 to 5, the
        // next scheduled step after this is DRflybo at 3.5 s.
        xDRlbo.interactable = false;
        Invoke("DRflybokesi", 0.7f);
        // States 1 to 5 each write DRrood[DRfly] = 1 and advance DRfly by one. They set a sprite
        // on gaDRga3 or gaDRga2 in turn, then schedule the matching DRgaAC helper at 1.3 s, a
        // DRflyseY step at 2.5 s and DRflybo at 3.5 s. For example, DRfly 3 sets gaDRga3 to
        // gaDR06no4, writes DRrood[3] = 1, moves to 4 and schedules DRflyseY2.
        if (DRfly == 1)
        {
            gaDRga3.GetComponent<Image>().sprite = gaDR06no3;
            Invoke("DRgaAC1", 1.3f);
            DRfly = 2;
            DRrood[1] = 1;
            Invoke("DRflyseY0", 2.5f);
            Invoke("DRflybo", 3.5f);
        }
        else if (DRfly == 2)
        {
            gaDRga2.GetComponent<Image>().sprite = gaDR06no5;
            Invoke("DRgaAC2", 1.3f);
            DRfly = 3;
            DRrood[2] = 1;
            Invoke("DRflyseY1", 2.5f);
            Invoke("DRflybo", 3.5f);
        }
        else if (DRfly == 3)
        {
            gaDRga3.GetComponent<Image>().sprite = gaDR06no4;
            Invoke("DRgaAC1", 1.3f);
            DRfly = 4;
            DRrood[3] = 1;
            Invoke("DRflyseY2", 2.5f);
            Invoke("DRflybo", 3.5f);
        }
        else if (DRfly == 4)
        {
            gaDRga2.GetComponent<Image>().sprite = gaDR06no9;
            Invoke("DRgaAC2", 1.3f);
            DRfly = 5;
            DRrood[4] = 1;
            Invoke("DRflyseY3", 2.5f);
            Invoke("DRflybo", 3.5f);
        }
        else if (DRfly == 5)
        {
            // In state 5 the statements come in a different order, but the result is the same,
            // because the Invoke targets only run after this method returns.
            DRrood[5] = 1;
            gaDRga3.GetComponent<Image>().sprite = gaDR06no10;
            Invoke("DRgaAC1", 1.3f);
            Invoke("DRflyseY4", 2.5f);
            Invoke("DRflybo", 3.5f);
            DRfly = 6;
        }
        else if (DRfly == 6)
        {
            // Success needs DRrood to be exactly {0, 2, 2, 2, 1, 2}. The states above only write
            // 1, so for this to pass, entries 1, 2, 3 and 5 must have been set to 2 between calls,
            // while entry 4 must still be 1.
            if (DRrood[0] == 0 && DRrood[1] == 2 && DRrood[2] == 2 && DRrood[3] == 2 && DRrood[4] == 1 && DRrood[5] == 2)
            {
                gaDRga2.GetComponent<Image>().sprite = gaDR06no12;
                Invoke("DRgaAC2", 1.3f);
                Invoke("DRflyse12", 2.5f);
                Invoke("DRflyAC12", 3f);
                // DRfly stays 6 on success, so the next call repeats this check and schedules
                // DRflyse12 and DRflyAC12 again.
                DRfly = 6;
            }
            else
            {
                // On failure it hides DRfbo, schedules DRflyse11 at 1.5 s, and zeroes all six
                // DRrood entries and DRfly. The next call then runs only the shared opening steps
                // until DRfly is set again.
                gaDRga2.GetComponent<Image>().sprite = gaDR06no11;
                DRfbo.SetActive(false);
                Invoke("DRgaAC2", 1.3f);
                Invoke("DRflyse11", 1.5f);
                DRrood[0] = 0;
                DRrood[1] = 0;
                DRrood[2] = 0;
                DRrood[3] = 0;
                DRrood[4] = 0;
                DRrood[5] = 0;
                DRfly = 0;
            }
        }
    }
    /// <summary>
    /// Shows gaDRga3 and plays state Adrga3 on the Adrga3 animator. dRlbo schedules it 1.3 s after
    /// each gaDRga3 sprite change.
    /// </summary>
    public void DRgaAC1()
    {
        gaDRga3.SetActive(true);
        Adrga3.Play("Adrga3");
    }
    /// <summary>
    /// Plays state Bdrga3 on the same Adrga3 animator. Unlike DRgaAC1 it activates no object, and
    /// dRlbo schedules it after each gaDRga2 sprite change.
    /// </summary>
    public void DRgaAC2()
    {
        Adrga3.Play("Bdrga3");
    }
}
