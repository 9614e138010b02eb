/*
 * Compares the weighted totals in appR and appL and shows the matching pose and per-side objects.
 * When the combined counts are exactly {0,3,2,2} and the sides are level, tenGdore starts a timed
 * Invoke chain, tenac1 through tenac5, that ends by granting item slot 21. rLITO and rLITOac turn
 * the combined per-kind counts into sprites on the six GArLI icons. STANA5 opens a view that, once
 * tSITA5KAI is nonzero, shows only the pickups whose item2 flag is still 0, and each TR* handler
 * grants one of those slots and calls SAVE. dRhane writes item[10] into the slot that itemhenka
 * returns, repaints that slot's box if its page is showing, and grants slot 11, while sel2ac and
 * sel3ac open button panels.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameDirector : MonoBehaviour
{
    /// <summary>
    /// Reads appR and appL as four counts each, and the objects used suggest the order R, S, G, H.
    /// Only these counts show anything: 1 for kind 0, 1 to 3 for kind 1, and 1 or 2 for kinds 2 and
    /// 3. Any other count, including 0 or 4, turns on nothing for that kind.
    /// </summary>
    public void tenGdore()//十徳左計算バーナンバーコードとポールの穴
    {
        gazouKESI();

        // Each kind has a fixed weight: kind 0 is 300, kind 1 is 500, kind 2 is 750 and kind 3 is
        // 150. For example, appR {0,3,0,1} gives 3*500 + 150 = 1650.
        RX = (appR[0]*300)+(appR[1]*500)+(appR[2]*750)+(appR[3]*150);
        LX = (appL[0]*300)+(appL[1]*500)+(appL[2]*750)+(appL[3]*150);
        // ZX is positive when the right total is larger. Its value picks one of five bands:
        // exactly 0, 1 to 500, above 500, -1 to -500, and below -500. A lead of one kind-1 count
        // (ZX = 500) stays in the smaller band, while a lead of one kind-2 count (ZX = 750) moves
        // to the larger one.
        ZX = RX - LX;

        // The level band is the only one that leaves GAtenXX alone, and it uses the tr0/tl0
        // objects. Counts are cumulative, so a count of 2 turns on both the 1 and 2 objects of
        // that kind.
        if(ZX==0)
        {
            if(appR[0]==1)
            {
                tr0R1.SetActive(true);
            }
            if(appR[1]==1)
            {
                tr0S1.SetActive(true);
            }
            else if(appR[1]==2)
            {
                tr0S1.SetActive(true);
                tr0S2.SetActive(true);
            }
            else if(appR[1]==3)
            {
                tr0S1.SetActive(true);
                tr0S2.SetActive(true);
                tr0S3.SetActive(true);
            }
            if(appR[2]==1)
            {
                tr0G1.SetActive(true);
            }
            else if(appR[2]==2)
            {
                tr0G1.SetActive(true);
                tr0G2.SetActive(true);
            }
            if(appR[3]==1)
            {
                tr0H1.SetActive(true);
            }
            else if(appR[3]==2)
            {
                tr0H1.SetActive(true);
                tr0H2.SetActive(true);
            }

            // The left side repeats the same count-to-object expansion, using the tl0 objects.
            if(appL[0]==1)
            {
                tl0R1.SetActive(true);
            }
            if(appL[1]==1)
            {
                tl0S1.SetActive(true);
            }
            else if(appL[1]==2)
            {
                tl0S1.SetActive(true);
                tl0S2.SetActive(true);
            }
            else if(appL[1]==3)
            {
                tl0S1.SetActive(true);
                tl0S2.SetActive(true);
                tl0S3.SetActive(true);
            }
            if(appL[2]==1)
            {
                tl0G1.SetActive(true);
            }
            else if(appL[2]==2)
            {
                tl0G1.SetActive(true);
                tl0G2.SetActive(true);
            }
            if(appL[3]==1)
            {
                tl0H1.SetActive(true);
            }
            else if(appL[3]==2)
            {
                tl0H1.SetActive(true);
                tl0H2.SetActive(true);
            }
        }
        else if(ZX > 0 && ZX < 501)
        {
            // Right heavier by 1 to 500: GAtenXX shows ga05tenXm1. The right side uses the tr1
            // objects and the left side uses the tl01 objects.
            GAtenXX.GetComponent<Image>().sprite=ga05tenXm1;
            GAtenXX.SetActive(true);
            if(appR[0]==1)
            {
                tr1R1.SetActive(true);
            }
            if(appR[1]==1)
            {
                tr1S1.SetActive(true);
            }
            else if(appR[1]==2)
            {
                tr1S1.SetActive(true);
                tr1S2.SetActive(true);
            }
            else if(appR[1]==3)
            {
                tr1S1.SetActive(true);
                tr1S2.SetActive(true);
                tr1S3.SetActive(true);
            }
            if(appR[2]==1)
            {
                tr1G1.SetActive(true);
            }
            else if(appR[2]==2)
            {
                tr1G1.SetActive(true);
                tr1G2.SetActive(true);
            }
            if(appR[3]==1)
            {
                tr1H1.SetActive(true);
            }
            else if(appR[3]==2)
            {
                tr1H1.SetActive(true);
                tr1H2.SetActive(true);
            }

            if(appL[0]==1)
            {
                tl01R1.SetActive(true);
            }
            if(appL[1]==1)
            {
                tl01S1.SetActive(true);
            }
            else if(appL[1]==2)
            {
                tl01S1.SetActive(true);
                tl01S2.SetActive(true);
            }
            else if(appL[1]==3)
            {
                tl01S1.SetActive(true);
                tl01S2.SetActive(true);
                tl01S3.SetActive(true);
            }
            if(appL[2]==1)
            {
                tl01G1.SetActive(true);
            }
            else if(appL[2]==2)
            {
                tl01G1.SetActive(true);
                tl01G2.SetActive(true);
            }
            if(appL[3]==1)
            {
                tl01H1.SetActive(true);
            }
            else if(appL[3]==2)
            {
                tl01H1.SetActive(true);
                tl01H2.SetActive(true);
            }
        }
        else if(ZX > 500)
        {
            // Right heavier by more than 500: GAtenXX shows ga05tenXm2, with the tr2 objects on
            // the right and the tl02 objects on the left.
            GAtenXX.GetComponent<Image>().sprite=ga05tenXm2;
            GAtenXX.SetActive(true);
            if(appR[0]==1)
            {
                tr2R1.SetActive(true);
            }
            if(appR[1]==1)
            {
                tr2S1.SetActive(true);
            }
            else if(appR[1]==2)
            {
                tr2S1.SetActive(true);
                tr2S2.SetActive(true);
            }
            else if(appR[1]==3)
            {
                tr2S1.SetActive(true);
                tr2S2.SetActive(true);
                tr2S3.SetActive(true);
            }
            if(appR[2]==1)
            {
                tr2G1.SetActive(true);
            }
            else if(appR[2]==2)
            {
                tr2G1.SetActive(true);
                tr2G2.SetActive(true);
            }
            if(appR[3]==1)
            {
                tr2H1.SetActive(true);
            }
            else if(appR[3]==2)
            {
                tr2H1.SetActive(true);
                tr2H2.SetActive(true);
            }

            if(appL[0]==1)
            {
                tl02R1.SetActive(true);
            }
            if(appL[1]==1)
            {
                tl02S1.SetActive(true);
            }
            else if(appL[1]==2)
            {
                tl02S1.SetActive(true);
                tl02S2.SetActive(true);
            }
            else if(appL[1]==3)
            {
                tl02S1.SetActive(true);
                tl02S2.SetActive(true);
                tl02S3.SetActive(true);
            }
            if(appL[2]==1)
            {
                tl02G1.SetActive(true);
            }
            else if(appL[2]==2)
            {
                tl02G1.SetActive(true);
                tl02G2.SetActive(true);
            }
            if(appL[3]==1)
            {
                tl02H1.SetActive(true);
            }
            else if(appL[3]==2)
            {
                tl02H1.SetActive(true);
                tl02H2.SetActive(true);
            }
        }
        else if(ZX < 0 && ZX > -501)
        {
            // Left heavier by 1 to 500: GAtenXX shows ga05tenXh1. Here the right side takes the 01
            // set (tr01) and the left side takes the 1 set (tl1), the reverse of the right-heavy
            // bands.
            GAtenXX.GetComponent<Image>().sprite=ga05tenXh1;
            GAtenXX.SetActive(true);
            if(appR[0]==1)
            {
                tr01R1.SetActive(true);
            }
            if(appR[1]==1)
            {
                tr01S1.SetActive(true);
            }
            else if(appR[1]==2)
            {
                tr01S1.SetActive(true);
                tr01S2.SetActive(true);
            }
            else if(appR[1]==3)
            {
                tr01S1.SetActive(true);
                tr01S2.SetActive(true);
                tr01S3.SetActive(true);
            }
            if(appR[2]==1)
            {
                tr01G1.SetActive(true);
            }
            else if(appR[2]==2)
            {
                tr01G1.SetActive(true);
                tr01G2.SetActive(true);
            }
            if(appR[3]==1)
            {
                tr01H1.SetActive(true);
            }
            else if(appR[3]==2)
            {
                tr01H1.SetActive(true);
                tr01H2.SetActive(true);
            }

            if(appL[0]==1)
            {
                tl1R1.SetActive(true);
            }
            if(appL[1]==1)
            {
                tl1S1.SetActive(true);
            }
            else if(appL[1]==2)
            {
                tl1S1.SetActive(true);
                tl1S2.SetActive(true);
            }
            else if(appL[1]==3)
            {
                tl1S1.SetActive(true);
                tl1S2.SetActive(true);
                tl1S3.SetActive(true);
            }
            if(appL[2]==1)
            {
                tl1G1.SetActive(true);
            }
            else if(appL[2]==2)
            {
                tl1G1.SetActive(true);
                tl1G2.SetActive(true);
            }
            if(appL[3]==1)
            {
                tl1H1.SetActive(true);
            }
            else if(appL[3]==2)
            {
                tl1H1.SetActive(true);
                tl1H2.SetActive(true);
            }
        }
        else if(ZX < -500)
        {
            // Left heavier by more than 500: GAtenXX shows ga05tenXh2, with tr02 on the right and
            // tl2 on the left.
            GAtenXX.GetComponent<Image>().sprite=ga05tenXh2;
            GAtenXX.SetActive(true);
            if(appR[0]==1)
            {
                tr02R1.SetActive(true);
            }
            if(appR[1]==1)
            {
                tr02S1.SetActive(true);
            }
            else if(appR[1]==2)
            {
                tr02S1.SetActive(true);
                tr02S2.SetActive(true);
            }
            else if(appR[1]==3)
            {
                tr02S1.SetActive(true);
                tr02S2.SetActive(true);
                tr02S3.SetActive(true);
            }
            if(appR[2]==1)
            {
                tr02G1.SetActive(true);
            }
            else if(appR[2]==2)
            {
                tr02G1.SetActive(true);
                tr02G2.SetActive(true);
            }
            if(appR[3]==1)
            {
                tr02H1.SetActive(true);
            }
            else if(appR[3]==2)
            {
                tr02H1.SetActive(true);
                tr02H2.SetActive(true);
            }

            if(appL[0]==1)
            {
                tl2R1.SetActive(true);
            }
            if(appL[1]==1)
            {
                tl2S1.SetActive(true);
            }
            else if(appL[1]==2)
            {
                tl2S1.SetActive(true);
                tl2S2.SetActive(true);
            }
            else if(appL[1]==3)
            {
                tl2S1.SetActive(true);
                tl2S2.SetActive(true);
                tl2S3.SetActive(true);
            }
            if(appL[2]==1)
            {
                tl2G1.SetActive(true);
            }
            else if(appL[2]==2)
            {
                tl2G1.SetActive(true);
                tl2G2.SetActive(true);
            }
            if(appL[3]==1)
            {
                tl2H1.SetActive(true);
            }
            else if(appL[3]==2)
            {
                tl2H1.SetActive(true);
                tl2H2.SetActive(true);
            }
        }

        // rLITO has to run before the check below, because the check reads appZ and rLITO is what
        // refills appZ from the current appR and appL.
        rLITO();
        // Example of a match: right holds three kind-1 and one kind-3 (1500 + 150 = 1650), left
        // holds two kind-2 and one kind-3 (1500 + 150 = 1650). Then ZX is 0 and appZ is {0,3,2,2}.
        // The check stops matching once tenac4 sets ten5KAI to 1 or tenac5 sets item2[21] to 1.
        if(ten5KAI == 0 && item2[21] == 0 && appZ[0]==0 && appZ[1]==3 && appZ[2]==2 && appZ[3]==2 && ZX == 0 )
        {
            boOFF();
            boxEN() ;

             // Reads the tr0S objects, which the level branch above turns on when appR[1] is 3.
             // tenDORE becomes 1 when all three kind-1 counts sit on the right, as in the example
             // above. It becomes 2 otherwise, for instance right two kind-2 plus one kind-3
             // against left three kind-1 plus one kind-3.
             if(tr0S1.activeSelf && tr0S2.activeSelf && tr0S3.activeSelf)
            {
                tenDORE = 1;
            }
            else
            {
                tenDORE = 2;

            }
            // Hides the six icons that rLITO just showed, so that the first tenac1 at 0.5 s
            // visibly turns them back on.
            GArLI1.SetActive(false);
            GArLI2.SetActive(false);
            GArLI3.SetActive(false);
            GArLI4.SetActive(false);
            GArLI5.SetActive(false);
            GArLI6.SetActive(false);
            audioSource.PlayOneShot(T5OKPlayer);
            // The Invoke delays all count from this call: on at 0.5 s, off at 1.0 s, on at 1.5 s,
            // off at 2.0 s, then tenac3 at 3.0 s, tenac4 at 4.5 s and tenac5 at 6.0 s. Only these
            // delays set the order, so changing one can reorder the steps.
            Invoke(nameof(tenac1), 0.5f );
            Invoke(nameof(tenac2), 1.0f );
            Invoke(nameof(tenac1), 1.5f );
            Invoke(nameof(tenac2), 2.0f );
            Invoke(nameof(tenac3), 3.0f );
            Invoke(nameof(tenac4), 4.5f );
            Invoke(nameof(tenac5), 6.0f );
        }
    }
    /// <summary>
    /// Turns the six GArLI icons on without touching their sprites, so they keep the sprites rLITO
    /// last gave them.
    /// </summary>
    public void tenac1()
    {
        GArLI1.SetActive(true);
        GArLI2.SetActive(true);
        GArLI3.SetActive(true);
        GArLI4.SetActive(true);
        GArLI5.SetActive(true);
        GArLI6.SetActive(true);
    }
    /// <summary>
    /// Turns the same six icons off; alternating with tenac1 makes them blink twice.
    /// </summary>
    public void tenac2()
    {
        GArLI1.SetActive(false);
        GArLI2.SetActive(false);
        GArLI3.SetActive(false);
        GArLI4.SetActive(false);
        GArLI5.SetActive(false);
        GArLI6.SetActive(false);
    }
    /// <summary>
    /// Shows the ga05tenSSS sprite on the ga001F1 overlay, the third step of the timed chain.
    /// </summary>
    public void tenac3()
    {
        ga001F1.GetComponent<Image>().sprite = ga05tenSSS;
        ga001F1.SetActive(true);
    }
    /// <summary>
    /// Fourth step. It replaces both the base sprite and the overlay sprite, then sets ten5KAI to
    /// 1, which stops tenGdore's completion check from matching again.
    /// </summary>
    public void tenac4()
    {
        // boSjo is set to 11 before bokesi runs, the same order STANA5 uses.
        boSjo = 11;
        bokesi();
        audioSource.PlayOneShot(T5OKPlayer);
        ga001.GetComponent<Image>().sprite = ga05tenS;
        ga001F1.GetComponent<Image>().sprite = ga05nobu;
        ga001F1.SetActive(true);
        ten5KAI = 1;
    }
    /// <summary>
    /// Last step at 6.0 s: hides the overlay, sets onitem, and grants slot 21.
    /// </summary>
    public void tenac5()
    {
        ga001F1.SetActive(false);
        onitem = "ドアノブ";
        boxENon();
        // The dialogue lines appear only when LANtoJE is 0. The item is granted for every value.
        if(LANtoJE==0)
        {
            SERIHUx("ついにドアノブを手に入れた！");
            SERIHU2x("試練を乗り越えて、無事脱出だ！！");
        }
        itemhiyo();
        itemire(21,simage21);
        // item2[21] is the same flag tenGdore's completion check tests, so setting it here blocks
        // any further match. This step makes no SAVE call.
        item2[21] = 1;
    }
    

    /// <summary>
    /// Sums each kind across both sides into appZ and shows icons for those totals. Kinds 0 and 3
    /// share GArLI1, kind 2 uses GArLI2 and GArLI3, and kind 1 uses GArLI4 to GArLI6. This method
    /// only activates icons and sets sprites; it never hides one, so a lower total does not clear
    /// icons that were shown earlier.
    /// </summary>
    public void rLITO()//右左から表示用スプライト作る計算
    {
        appZ[0] = appR[0] + appL[0];
        appZ[1] = appR[1] + appL[1];
        appZ[2] = appR[2] + appL[2];
        appZ[3] = appR[3] + appL[3];
        if(appZ[0]==1)
        {
            GArLI1.GetComponent<Image>().sprite=ga05LIr;
            GArLI1.SetActive(true);
        }
        if(appZ[1]==1)
        {
            GArLI4.GetComponent<Image>().sprite=ga05LIs;
            GArLI4.SetActive(true);
        }
        if(appZ[1]==2)
        {
            GArLI4.GetComponent<Image>().sprite=ga05LIs;
            GArLI4.SetActive(true);
            GArLI5.GetComponent<Image>().sprite=ga05LIs;
            GArLI5.SetActive(true);
        }
        if(appZ[1]==3)
        {
            GArLI4.GetComponent<Image>().sprite=ga05LIs;
            GArLI4.SetActive(true);
            GArLI5.GetComponent<Image>().sprite=ga05LIs;
            GArLI5.SetActive(true);
            GArLI6.GetComponent<Image>().sprite=ga05LIs;
            GArLI6.SetActive(true);
        }
        if(appZ[2]==1)
        {
            GArLI2.GetComponent<Image>().sprite=ga05LIg;
            GArLI2.SetActive(true);
        }
        if(appZ[2]==2)
        {
            GArLI2.GetComponent<Image>().sprite=ga05LIg;
            GArLI2.SetActive(true);
            GArLI3.GetComponent<Image>().sprite=ga05LIg;
            GArLI3.SetActive(true);
        }
        // The kind-3 checks run after the kind-0 check and overwrite GArLI1's sprite. With appZ
        // {1,0,0,1}, GArLI1 ends with ga05LIrh rather than ga05LIr. A kind-3 total of 2 gives
        // GArLI1 the same ga05LIr sprite that kind 0 uses.
        if(appZ[3]==1)
        {
            GArLI1.GetComponent<Image>().sprite=ga05LIrh;
            GArLI1.SetActive(true);
        }
        if(appZ[3]==2)
        {
            GArLI1.GetComponent<Image>().sprite=ga05LIr;
            GArLI1.SetActive(true);
        }
    }
    /// <summary>
    /// Shows the same icons by the same rules as rLITO, but writes the sums into appZs. appZ, which
    /// tenGdore's completion check reads, is left unchanged.
    /// </summary>
    public void rLITOac()//下部にいったん書き出して返した時すり用の
    {
        appZs[0] = appR[0] + appL[0];
        appZs[1] = appR[1] + appL[1];
        appZs[2] = appR[2] + appL[2];
        appZs[3] = appR[3] + appL[3];

        if(appZs[0]==1)
        {
            GArLI1.GetComponent<Image>().sprite=ga05LIr;
            GArLI1.SetActive(true);
        }
        if(appZs[1]==1)
        {
            GArLI4.GetComponent<Image>().sprite=ga05LIs;
            GArLI4.SetActive(true);
        }
        if(appZs[1]==2)
        {
            GArLI4.GetComponent<Image>().sprite=ga05LIs;
            GArLI4.SetActive(true);
            GArLI5.GetComponent<Image>().sprite=ga05LIs;
            GArLI5.SetActive(true);
        }
        if(appZs[1]==3)
        {
            GArLI4.GetComponent<Image>().sprite=ga05LIs;
            GArLI4.SetActive(true);
            GArLI5.GetComponent<Image>().sprite=ga05LIs;
            GArLI5.SetActive(true);
            GArLI6.GetComponent<Image>().sprite=ga05LIs;
            GArLI6.SetActive(true);
        }
        if(appZs[2]==1)
        {
            GArLI2.GetComponent<Image>().sprite=ga05LIg;
            GArLI2.SetActive(true);
        }
        if(appZs[2]==2)
        {
            GArLI2.GetComponent<Image>().sprite=ga05LIg;
            GArLI2.SetActive(true);
            GArLI3.GetComponent<Image>().sprite=ga05LIg;
            GArLI3.SetActive(true);
        }
        if(appZs[3]==1)
        {
            GArLI1.GetComponent<Image>().sprite=ga05LIrh;
            GArLI1.SetActive(true);
        }
        if(appZs[3]==2)
        {
            GArLI1.GetComponent<Image>().sprite=ga05LIr;
            GArLI1.SetActive(true);
        }
    }
    
    /// <summary>
    /// boSjo is set to 11 on both paths. tSITA5KAI picks between the ga05rinP view with barcode5
    /// and the ga05tenS view with the pickups.
    /// </summary>
    public void STANA5()
    {
        boSjo = 11;
        if(tSITA5KAI==0)
        {
            bokesi();
            audioSource.PlayOneShot(idoPlayer);
            ga001.GetComponent<Image>().sprite=ga05rinP;
            barcode5.SetActive(true);
        }
        else
        {
            bokesi();
            audioSource.PlayOneShot(idoPlayer);
            // Two PlayOneShot calls in a row play both clips at the same time.
            audioSource.PlayOneShot(T5OPPlayer);
            ga001.GetComponent<Image>().sprite=ga05tenS;
            // Each pickup pair is shown only while its item2 slot is 0: slot 12 for tRr5, 13 for
            // tRs1, 14 for tRs3, 15 for tRs6, 16 for tRg2 and 17 for tRg4. The TR* handlers set
            // these flags, so a collected pickup stays hidden on later calls.
            if(item2[12]==0)
            {
                tRr5.SetActive(true);
                GAtRr5.SetActive(true);
            }
            if(item2[13]==0)
            {
                tRs1.SetActive(true);
                GAtRs1.SetActive(true);
            }
            if(item2[14]==0)
            {
                tRs3.SetActive(true);
                GAtRs3.SetActive(true);
            }
            if(item2[15]==0)
            {
                tRs6.SetActive(true);
                GAtRs6.SetActive(true);
            }
            if(item2[16]==0)
            {
                tRg2.SetActive(true);
                GAtRg2.SetActive(true);
            }
            if(item2[17]==0)
            {
                tRg4.SetActive(true);
                GAtRg4.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Every pickup handler follows the same steps: hide its pair, set onitem, show dialogue when
    /// LANtoJE is 0, call itemhiyo and itemire, set item2 and item3, and call SAVE. SAVE comes
    /// last, after both flags are set.
    /// </summary>
    public void TRs1()
    {
        tRs1.SetActive(false);
        GAtRs1.SetActive(false);
        onitem = "りんごS1";
        if(LANtoJE==0)
        {
            SERIHUx("銀のりんごを手に入れた");
            SERIHU2x("ずっしり重たい！");
        }
        
        itemhiyo();
        itemire(13,simage13);
        item2[13] = 1;
        item3[13] = 1;
        SAVE();
    }
    /// <summary>
    /// Grants slot 16 with icon simage16 and sets the flags STANA5 checks for tRg2.
    /// </summary>
    public void TRg2()
    {
        tRg2.SetActive(false);
        GAtRg2.SetActive(false);
        onitem = "りんごG1";
        if(LANtoJE==0)
        {
            SERIHUx("金のりんごを手に入れた");
            SERIHU2x("結構重たいぞ");
        }
        
        itemhiyo();
        itemire(16,simage16);
        item2[16] = 1;
        item3[16] = 1;
        SAVE();
    }
    /// <summary>
    /// The digit in the method name does not match the label or the slot: TRs3 sets the S2 label
    /// and fills slot 14.
    /// </summary>
    public void TRs3()
    {
        tRs3.SetActive(false);
        GAtRs3.SetActive(false);
        onitem = "りんごS2";
        if(LANtoJE==0)
        {
            SERIHUx("銀のりんごを手に入れた");
            SERIHU2x("高級感あるねぇ");
        }
        
        itemhiyo();
        itemire(14,simage14);
        item2[14] = 1;
        item3[14] = 1;
        SAVE();
    }
    /// <summary>
    /// Grants slot 17. Its item2 flag hides tRg4 on later STANA5 calls.
    /// </summary>
    public void TRg4()
    {
        tRg4.SetActive(false);
        GAtRg4.SetActive(false);
        onitem = "りんごG2";
        if(LANtoJE==0)
        {
            SERIHUx("金のりんごを手に入れた");
            SERIHU2x("いい輝きだ！");
        }
        
        itemhiyo();
        itemire(17,simage17);
        item2[17] = 1;
        item3[17] = 1;
        SAVE();
    }
    /// <summary>
    /// Grants slot 12, the first index STANA5 checks.
    /// </summary>
    public void TRr5()
    {
        tRr5.SetActive(false);
        GAtRr5.SetActive(false);
        onitem = "りんごR";
        if(LANtoJE==0)
        {
            SERIHUx("本物のりんごを手に入れた");
            SERIHU2x("美味しそう！でもガマン！");
        }
        
        itemhiyo();
        itemire(12,simage12);
        item2[12] = 1;
        item3[12] = 1;
        SAVE();
    }
    /// <summary>
    /// This gives item slot 15, the silver apple labelled S3.
    /// </summary>
    public void TRs6()
    {
        // Same steps and the same dialogue lines as TRs1; only the label, the slot and the hidden
        // pair differ.
        tRs6.SetActive(false);
        GAtRs6.SetActive(false);
        onitem = "りんごS3";
        if(LANtoJE==0)
        {
            SERIHUx("銀のりんごを手に入れた");
            SERIHU2x("ずっしり重たい！");
        }
        
        itemhiyo();
        itemire(15,simage15);
        item2[15] = 1;
        item3[15] = 1;
        SAVE();
    }

    /// <summary>
    /// Opens the two-sided panel: after boOFF it shows the two sel2 images, three buttons and SELw.
    /// </summary>
    public void sel2ac()
    {
        boOFF() ;
        GAsel2L.SetActive(true);
        GAsel2R.SetActive(true);
        SELr2R5.SetActive(true);
        SELr2L5.SetActive(true);
        SELrC5.SetActive(true);
        SELw.SetActive(true);
        // These three buttons are made interactable every time the panel opens, even if something
        // else had disabled them.
        xSELr2R5.interactable=true;
        xSELr2L5.interactable=true;
        xSELrC5.interactable=true;

    }
    public void dRhane()
    {
        // Acts only when itemgazou's current sprite is image20; any other sprite makes the call do
        // nothing.
        if(itemgazou.GetComponent<Image>().sprite==image20)
        {
            DRhane.SetActive(false);
            SDsma.SetActive(false);
            // boxID indexes 18 slots in three pages: 0 to 5 are page A, 6 to 11 page B, and 12 to
            // 17 page C. No branch below matches any other value, so no icon or marker changes,
            // although box[boxID] has already been written.
            int boxID = itemhenka() ;//ここで置き換わった要素番号に入っている番号を突破させている(4
            // The replaced slot takes item[10], and its icon is simage10 to match it.
            box[boxID]= item[10];//置き換わった要素の番号(４)のところに１０をはめている

            // Each slot calls its page's itemire method first. The visible box icon is repainted
            // only if that page is the one currently shown, meaning itemboxABC is 0, 1 or 2. For
            // example, boxID 8 calls itemireB and repaints box2 (8 - 6 = 2) only when itemboxABC
            // is 1.
            if(boxID==0)
            {
                itemireA();
                if(itemboxABC==0)
                {
                    box0.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==1)
            {
                itemireA();
                if(itemboxABC==0)
                {
                    box1.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==2)
            {
                itemireA();
                if(itemboxABC==0)
                {
                    box2.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==3)
            {
                itemireA();
                if(itemboxABC==0)
                {
                    box3.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==4)
            {
                itemireA();
                if(itemboxABC==0)
                {
                    box4.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==5)
            {
                itemireA();
                if(itemboxABC==0)
                {
                    box5.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==6)//ここからＢ適用箱
            {
                itemireB();
                if(itemboxABC==1)
                {
                    box0.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==7)
            {
                itemireB();
                if(itemboxABC==1)
                {
                    box1.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==8)
            {
                itemireB();
                if(itemboxABC==1)
                {
                    box2.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==9)
            {
                itemireB();
                if(itemboxABC==1)
                {
                    box3.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==10)
            {
                itemireB();
                if(itemboxABC==1)
                {
                    box4.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==11)
            {
                itemireB();
                if(itemboxABC==1)
                {
                    box5.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==12)//ここからＣ適用箱
            {
                itemireC();
                if(itemboxABC==2)
                {
                    box0.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==13)
            {
                itemireC();
                if(itemboxABC==2)
                {
                    box1.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==14)
            {
                itemireC();
                if(itemboxABC==2)
                {
                    box2.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==15)
            {
                itemireC();
                if(itemboxABC==2)
                {
                    box3.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==16)
            {
                itemireC();
                if(itemboxABC==2)
                {
                    box4.GetComponent<Image>().sprite=simage10;
                }
            }
            else if(boxID==17)
            {
                itemireC();
                if(itemboxABC==2)
                {
                    box5.GetComponent<Image>().sprite=simage10;
                }
            }
            // Slot boxID lights the marker of its button, boxha(boxID % 6), as itemsentaku does.
            if(boxID==0)
            {
                boxha0.SetActive(true);
            }
            else if(boxID==1)
            {
                boxha1.SetActive(true);
            }
            else if(boxID==3)
            {
                boxha3.SetActive(true);
            }
            else if(boxID==4)
            {
                boxha4.SetActive(true);
            }
            else if(boxID==5)
            {
                boxha5.SetActive(true);
            }
            else if(boxID==6)
            {
                boxha0.SetActive(true);
            }
            else if(boxID==7)
            {
                boxha1.SetActive(true);
            }
            else if(boxID==9)
            {
                boxha3.SetActive(true);
            }
            else if(boxID==10)
            {
                boxha4.SetActive(true);
            }
            else if(boxID==11)
            {
                boxha5.SetActive(true);
            }
            else if(boxID==12)
            {
                boxha0.SetActive(true);
            }
            else if(boxID==13)
            {
                boxha1.SetActive(true);
            }
            else if(boxID==15)
            {
                boxha3.SetActive(true);
            }
            else if(boxID==16)
            {
                boxha4.SetActive(true);
            }
            else if(boxID==17)
            {
                boxha5.SetActive(true);
            }
            else if(boxID==2 || boxID==8 || boxID==14)
            {
                boxha2.SetActive(true);
            }
            // The dialogue is written straight into xSERIHU and xSERIHU2, and the two text objects
            // and their wSERIHU frames are shown here directly instead of through SERIHUx and
            // SERIHU2x.
            onitem = "手紙";
            if(LANtoJE==0)
            {
                xSERIHU.text = "あれ？？";
                SERIHU.SetActive(true);
                xSERIHU2.text = "・・・羽に何かついてたぞ";
                SERIHU2.SetActive(true);
                wSERIHU.SetActive(true);
                wSERIHU2.SetActive(true);
            }
            
            itemhiyo();
            // The letter takes item slot 11. No item3 entry is set here, unlike the apple
            // pickups.
            itemire(11,simage11);
            item2[11] = 1;
            // itemZEN is shown after slot 11 is granted.
            itemZEN.SetActive(true);
        }
    }
    /// <summary>
    /// Opens the three-way panel: after boOFF it shows three sel images, four buttons (SELrR5,
    /// SERrL5, SELrS5, SELrC5) and SELw, and sets those four buttons interactable.
    /// </summary>
    public void sel3ac()
    {
        boOFF();
        GAselL.SetActive(true);
        GAselR.SetActive(true);
        GAselS.SetActive(true);
        SELrR5.SetActive(true);
        SERrL5.SetActive(true);
        SELrS5.SetActive(true);
        SELrC5.SetActive(true);
        SELw.SetActive(true);
        xSELrR5.interactable = true;
        xSELrS5.interactable = true;
        xSERrL5.interactable = true;
        xSELrC5.interactable = true;
    }
}
