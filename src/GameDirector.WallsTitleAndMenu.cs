/*
 * Drives the room-escape views, the title screen and the in-game menu. BoL and BoR turn viewIDO
 * around walls 1–4, reset the close-up depth boSjo and call boRLseniGO. BoS is the back button:
 * viewIDO and boSjo pick the view one level up, which it redraws before writing the next boSjo.
 * Title buttons either start fresh (hazi wipes progress, then hatu00 becomes 1) or, once hatu00 is
 * 1, resume through gameSTART22. Timed Invoke calls order the fade animation, the game start and
 * the hiding of title widgets, and puzzle flags such as tokeiKAI, tenDORE and appR/appL decide
 * which overlays appear.
 */
using UnityEngine;
using UnityEngine.UI;
 
public partial class GameDirector : MonoBehaviour
{

    //ボタン（左移動）を押したかどうか判定するメソッド
    public void BoS()
    {

      // These calls and the move sound run before any branch is chosen. A back press therefore
      // always goes through them, even when boSjo matches no branch below.
      bokesi();
      gazouKESI();
      audioSource.PlayOneShot(idoPlayer);


        // Within each wall, boSjo is how deep the player is in a close-up. Each branch draws the
        // parent view and stores its depth. On wall 4 from boSjo 3, for example: the back view
        // draws and boSjo becomes 2, then ga05A with 1, then ga04tobira with 0, then the wall's
        // main view, where boSjo stays 0.
        if (viewIDO == 1)//1部屋
        {



           // The clock overlay on ga001F1 checks tokeiDire first. A value of 1 gives ga01tMA
           // whatever tokeiKAI holds. Otherwise tokeiKAI 0 gives ga01tMB and any other value gives
           // ga01tMC. gameSTART and gameSTART22 repeat this choice, so change all three together.
           if (boSjo == 0)//部屋１最初
           {
              idoSkesi();
              ga001.GetComponent<Image>().sprite = ga01A;
              mado1.SetActive(true);
              tokei1.SetActive(true);
              hidari1.SetActive(true);
              if(tokeiDire == 1)
              {
                 ga001F1.GetComponent<Image>().sprite = ga01tMA; ga001F1.SetActive(true);
              }
              else if(tokeiKAI == 0)
              {
                 ga001F1.GetComponent<Image>().sprite = ga01tMB; ga001F1.SetActive(true);
              }
              else
              {
                 ga001F1.GetComponent<Image>().sprite = ga01tMC; ga001F1.SetActive(true);
              }
           }
           else if (boSjo == 1)//部屋１ほけい
           {
              // Back out of a clock close-up. ga001F1 shows the face turned one way or the other.
              // The extra ga001F2 layer appears only when tokeiDire is not 1. The tokeiG1 hotspot
              // appears only while tokeiKAI is still 0.
              bokesi();
              boSjo = 0;
              audioSource.PlayOneShot(idoPlayer);
              idoRLkesi();
              ga001.GetComponent<Image>().sprite = ga01tokeiA;
              tokeiM1.SetActive(true);
              if(tokeiDire == 1)//右向してたら
              {
                ga001F1.GetComponent<Image>().sprite = ga01tokeiLB; ga001F1.SetActive(true);
              }
              else
              {
                ga001F1.GetComponent<Image>().sprite = ga01tokeiLA; ga001F1.SetActive(true);
                 if (tokeiKAI == 0)
                 {
                    tokeiG1.SetActive(true);
                    ga001F2.GetComponent<Image>().sprite = ga01tokeiMA; ga001F2.SetActive(true);
                 }
                 else
                 {
                    ga001F2.GetComponent<Image>().sprite = ga01tokeiMB; ga001F2.SetActive(true);
                 }
              }
              boSjo = 0;
           }
           else if (boSjo == 2)//部屋１へや１　たな
           {
              // Depth 2 on wall 1 returns to the shelf view with its tana1 and CMhe hotspots
              // enabled.
              ga001.GetComponent<Image>().sprite = ga01tanaAX;
              tana1.SetActive(true);
              CMhe.SetActive(true);
              boSjo = 0;
           }
           else if (boSjo == 3)//部屋１へや１　次の部屋へ移動した時の半分まで
           {
              // This branch only resets the depth and draws nothing itself. The next back press
              // then lands in the boSjo 0 branch and redraws the main wall.
              boSjo = 0;
           }
           else if(boSjo == 4)
           {}
           else if(boSjo == 5)
           {}
           else if(boSjo == 6)
           {}
           else if(boSjo == 7)
           {}
       }



        else if (viewIDO == 2)//2部屋
        {

                // On the wall-2 main view, the rope overlay is set only while nawa2KAI is 0. Once
                // that flag is nonzero, ga001F1 is not touched here.
                if (boSjo == 0) //2最初
                {
                    //ボタンをしている
                    idoSkesi();
                    ga001.GetComponent<Image>().sprite = ga02A;
                     if(nawa2KAI == 0)
                     {
                        ga001F1.GetComponent<Image>().sprite = ga02ZENnawa; ga001F1.SetActive(true);
                     }
                    TV2.SetActive(true);
                    ue2.SetActive(true);
                    tanaL2.SetActive(true);
                    tanaR2.SetActive(true);

                //半分まで
                } else if (boSjo == 1)//2電パネll
                {
                    // Depth 1 on wall 2 goes back to the left-shelf view and enables its tanaLO2
                    // hotspot.
                    ga001.GetComponent<Image>().sprite = ga02tanaLK;
                    tanaLO2.SetActive(true);
                    boSjo = 0;
                }
                else if (boSjo == 3)
                {}
                else if (boSjo == 4)
                {}

        }

      else if (viewIDO == 3)//3部屋
      {

              if (boSjo == 0) //3最初
              {
                  //ボタンをしている
                  idoSkesi();
                  // The wall-3 main view enables its three hotspots: e3, hidari3 and tobira3.
                  ga001.GetComponent<Image>().sprite = ga03A;
                  e3.SetActive(true);
                  hidari3.SetActive(true);
                  tobira3.SetActive(true);
              //半分まで
              } else if (boSjo == 1)//3机羽し２ヘ
              {
                 bokesi();
                 // Returning to the desk view from depth 1 re-enables the three desk hotspots:
                 // tell3, torii3 and pass3.
                 ga001.GetComponent<Image>().sprite = ga03tana0;
                 boSjo = 0;
                 tell3.SetActive(true);
                 torii3.SetActive(true);
                 pass3.SetActive(true);
              }
              else if (boSjo == 2)//3  とびら３ぞ
              {
                 bokesi();
                 ga001.GetComponent<Image>().sprite = ga03tobiraA;
                 nobu3.SetActive(true);
                 boSjo = 0;
              }
      }



      else if (viewIDO == 4)//4部屋_______________________________
      {

            // Wall 4 also carries the next rooms. From depth 2 upward the branches draw ga05 and
            // ga06 sprites, so those rooms are browsed without viewIDO changing. Most of these
            // branches set boSjo to a nonzero value, so one back press steps only one level.
            if (boSjo == 0) //4最初
            {
               //ボタンをしている
               idoSkesi();
               ga001.GetComponent<Image>().sprite = ga04A;
               tobira4.SetActive(true);
               CR4.SetActive(true);
               tukue4.SetActive(true);
            }//半分まで
            else if (boSjo == 1)//4とびら
            {
               // Back at the door view, the GAt4KAI layer and the tobira5 and saki5 hotspots are
               // shown and the depth drops to 0.
               ga001.GetComponent<Image>().sprite = ga04tobira;
               GAt4KAI.SetActive(true);
               tobira5.SetActive(true);
               saki5.SetActive(true);
               boSjo = 0;
            }
            else if (boSjo == 2)//部屋５　とびら４Ａ
            {
               ga001.GetComponent<Image>().sprite = ga05A;
               // tenDORE picks the overlay: 1 gives ga05Ar2 and 2 gives ga05Ar1. When tenDORE is
               // 0, as hazi leaves it, ga001F1 is not set here.
               if(tenDORE == 1)
               {
                 ga001F1.GetComponent<Image>().sprite = ga05Ar2; ga001F1.SetActive(true);
               }
               else if(tenDORE == 2)
               {
                 ga001F1.GetComponent<Image>().sprite = ga05Ar1; ga001F1.SetActive(true);
               }
               // GAzenS shows only while item2[6] is still 0, the value hazi resets it to.
               if(item2[6] == 0)
               {
               GAzenS.SetActive(true);
               }
               oku5.SetActive(true);
               bed5.SetActive(true);
               cu5.SetActive(true);
               boSjo = 1;
            }
            else if (boSjo == 3)//部屋５　とびら４B
            {
               ga001.GetComponent<Image>().sprite = ga05oku;
               // On this back view, tenDORE 1 maps to the r1 sprite and 2 to r2, the reverse of
               // the pairing used for ga05A above.
               if(tenDORE == 1)
               {
                 ga001F1.GetComponent<Image>().sprite = ga05uraXr1; ga001F1.SetActive(true);
               }
               else if(tenDORE == 2)
               {
                 ga001F1.GetComponent<Image>().sprite = ga05uraXr2; ga001F1.SetActive(true);
               }
               kago5.SetActive(true);
               ten5.SetActive(true);
               tana5.SetActive(true);
               boSjo = 2;
            }
            else if (boSjo == 4)//部屋５　とびら４ＢＣ
            {
               ga001.GetComponent<Image>().sprite = ga05kagoA;
               ga001.GetComponent<Image>().sprite = ga05kagoA;
               // While kago5KAI is 0, the basket shows its kagoP5 hotspot and the ga05kagoB layer.
               // After that, Mkagi5 is enabled, and the ga05kagoB layer appears only while
               // item2[7] is 0.
               if (kago5KAI  == 0)
               {
                  kagoP5.SetActive(true);
                  GAkago5.GetComponent<Image>().sprite = ga05kagoB; GAkago5.SetActive(true);
               }
               else
               {
                  if (item2[7] == 0)
                  {
                   GAkago5.GetComponent<Image>().sprite = ga05kagoB;
                   GAkago5.SetActive(true);
                  }
               Mkagi5.SetActive(true);
               }
               boSjo = 3;
            }
            else if (boSjo == 5)//部屋５　とびら４ＢＣｍｍｎｎ
            {
               ga001.GetComponent<Image>().sprite = ga05tanaAX;
               tanaP5.SetActive(true);
               tanaP5.SetActive(true);
               boSjo = 3;
            }
            else if (boSjo == 6)//部屋５　とびら４ＢＣｆ１
            {
               // Depths 6 and 7 both draw the door view but store different depths: 6 steps to 1,
               // and 7 steps to 6. A press from 7 therefore needs two more presses before the door
               // chain reaches 1.
               ga001.GetComponent<Image>().sprite = ga05tobira;
               nobu5.SetActive(true);
               boSjo = 1;
            }
            else if (boSjo == 7)//部屋５　とびら４ＢＣｆｆ１
            {
               ga001.GetComponent<Image>().sprite = ga05tobira;
               nobu5.SetActive(true);
               boSjo = 6;
            }
            else if (boSjo == 8)//部屋５　とびら４ＢＣｆｆｆ
            {
               // Depth 8 (window close-up) goes to 9, depth 9 draws the ga06A room with boSjo 6,
               // and from there the door chain follows. Traced in full: 8→9→6→1→0.
               ga001.GetComponent<Image>().sprite = ga06madoA;
               madoZEN6.SetActive(true);
               boSjo = 9;
            }
            else if (boSjo == 9)//部屋５　とびら４ＢＣｆｆｆｆ
            {
              ga001.GetComponent<Image>().sprite = ga06A;
              mado6.SetActive(true);
              taru6.SetActive(true);
              boSjo = 6;
            }
            else if (boSjo == 10)//部屋５ぼっくす
            {
               // Leaving the box close-up draws the bed view and stores depth 2, so the next press
               // draws ga05A.
               ga001.GetComponent<Image>().sprite = ga05bedA;
               boxP5.SetActive(true);
               boSjo = 2;
            }
            else if (boSjo == 11)//部屋５　とびら４ＢＣｆｔｅｎ
            {
               // While ten5KAI is 0, both pans are shown with two dialogue lines. Otherwise
               // tenDORE 1 or 2 shows the piece set for that side. Depth becomes 12 so the next
               // back press is judged by the check below rather than stepping blindly.
               ga001.GetComponent<Image>().sprite = ga05tenA;
               sTANA5.SetActive(true);
               if (ten5KAI == 0)//試練
               {
                  tenR5.SetActive(true);
                  tenL5.SetActive(true);
                  if(tSITA5KAI ==1)
                  {
                  }
                  SERIHUx("試練、スマホに書かれてたやつだよね、");
                  SERIHU2x("りんごを乗せてみよう！");
               }
               else if(tenDORE == 1)//右
               {
                  tr0S1.SetActive(true);
                  tr0S2.SetActive(true);
                  tr0S3.SetActive(true);
                  tr0H1.SetActive(true);
                  tl0G1.SetActive(true);
                  tl0G2.SetActive(true);
                  tl0H1.SetActive(true);
               }
               else if(tenDORE == 2)//左
               {
                  tl0S1.SetActive(true);
                  tl0S2.SetActive(true);
                  tl0S3.SetActive(true);
                  tl0H1.SetActive(true);
                  tr0G1.SetActive(true);
                  tr0G2.SetActive(true);
                  tr0H1.SetActive(true);
               }
               tenGdore();
               boSjo = 12;
            }
            else if (boSjo == 12)//部屋５　ten5KAI
            {
               // Leaving the scale has three outcomes. If it is solved (ten5KAI 1), the back view
               // returns with its tenDORE overlay. If all eight appR/appL slots are 0, it returns
               // without that overlay. Otherwise the view stays put: boOFF runs and the
               // rinEW/rinEY/rinEN prompt opens with boSjo still 12. Example: appL[1] at 1 with
               // ten5KAI 0 opens the prompt.
               if (ten5KAI ==1)
               {
                 ga001.GetComponent<Image>().sprite = ga05oku;
                 if(tenDORE == 1)
                 {
                   ga001F1.GetComponent<Image>().sprite = ga05uraXr1; ga001F1.SetActive(true);
                 }
                else if(tenDORE == 2)
                {
                 ga001F1.GetComponent<Image>().sprite = ga05uraXr2; ga001F1.SetActive(true);
                }
                 boSjo = 2;
                 kago5.SetActive(true);
                 ten5.SetActive(true);
                 tana5.SetActive(true);
               }
               else if(appR[0] == 0 && appR[1] == 0 && appR[2] == 0 && appR[3] == 0 && appL[0] == 0 && appL[1] == 0 && appL[2] == 0 && appL[3] == 0)
               {
                 ga001.GetComponent<Image>().sprite = ga05oku;
                 kago5.SetActive(true);
                 ten5.SetActive(true);
                 tana5.SetActive(true);
                 boSjo = 2;
               }
               else
               {
               boOFF();
               xrinEY.interactable = true;
               xrinEN.interactable = true;
               rinEW.SetActive(true);
               rinEY.SetActive(true);
               rinEN.SetActive(true);
               tenGdore();
              }
            }
      }

    }

    //ボタン（右移動）を押したかどうか判定するメソッド
    public void BoL()
    {
      // boSjo is cleared before the wall changes, so close-up depth never carries over to another
      // wall. The cycle is 1→2→3→4→1. A viewIDO outside 1–4 stays as it is, but boRLseniGO still
      // runs.
      audioSource.PlayOneShot(idoPlayer);
      bokesi();
      boSjo = 0;
        if (viewIDO == 1)//1→2
        {
            viewIDO = 2;
        } else if (viewIDO == 2) {//2→3
            viewIDO = 3;
        } else if (viewIDO == 3) {//3→4
            viewIDO = 4;
        } else if (viewIDO == 4)//4→1
        {
           viewIDO = 1;
        }
        boRLseniGO();
    }


    //ボタン（右移動）を押したかどうか判定するメソッド
    public void BoR()
    {
      // This is the inverse cycle of BoL (1→4→3→2→1), so BoL followed by BoR lands on the starting
      // wall.
      audioSource.PlayOneShot(idoPlayer);
      bokesi();
      boSjo = 0;
      if (viewIDO == 1)//1→4
        {
            viewIDO = 4;
        } else if (viewIDO == 2) {//2→1
            viewIDO = 1;
        } else if (viewIDO == 3) {//3→2
            viewIDO = 2;
        } else if (viewIDO == 4) {//4→3
            viewIDO = 3;
        }
        boRLseniGO();
    }

    //ボタン（左前）を押したかどうか判定するメソッド
    public void review()
    {
      // alYOU is set before ALartOP runs. MenuREV opens the same alert with 3, so this value is
      // the only difference between the two callers.
      TAIboOFF();
      alYOU = 2;
      ALartOP();
      audioSource.PlayOneShot(QPlayer);
    }

    //ボタン（右前）を押したかどうか判定するメソッド
    public void more()
    {
      // Only language 0 opens the in-game panel and disables the title buttons. Every other
      // language goes straight to the external store page through Application.OpenURL, leaving the
      // title buttons as they were.
      if (LANtoJE == 0)
      {
        TAIboOFF();
        gaMORE.SetActive(true);
        audioSource.PlayOneShot(HOWPlayer);
        RheBO.GetComponent<Image>().sprite = gaOheBO;
        RheBO.SetActive(true);
        MOREbo.SetActive(true);
        SNS.SetActive(true);
      }
      else
      {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
      }
    }

    public void VIEWstart()
    {
      // Shows the title widgets. TAIkesi hides each of them again and also hides boS.
      GAstart.GetComponent<Image>().sprite = gaSTART;
      START.SetActive(true);
      REVIEW.SetActive(true);
      hazimekara.SetActive(true);
      MORE.SetActive(true);
      GAstart2.SetActive(true);
      LANGE.SetActive(true);
      GAstart.SetActive(true);
    }

    /// <summary>
    /// ST1–ST4 are Invoke targets called by name (xstart schedules ST2 and ST4), so a rename would
    /// break them silently instead of failing to compile.
    /// </summary>
    public void ST1(){www.SetActive(true);}
    public void ST2(){}
    public void ST3(){wwwA.Play("www2");}
    public void ST4(){www.SetActive(false);}


    public void opBOon(){xopBO.interactable = true;}

    /// <summary>
    /// Invoked 0.6 s after a fresh start. It shows op1 and enables the opBO button.
    /// </summary>
    public void Hst1(){op1.SetActive(true); xopBO.interactable = true; opBO.SetActive(true);}

    public void gameSTART1()
    {
      SERIHU.SetActive(true);
      SERIHU2.SetActive(true);
      wSERIHU.SetActive(true);
      wSERIHU2.SetActive(true);
      menu.SetActive(true);
      MUSICoffon.SetActive(true);
      // Language codes in use: 0 Japanese, 2 Chinese, 3 Korean, and any other value English. The
      // Chinese and Korean branches fill xSERIHU2 before xSERIHU.
      if(LANtoJE == 0)
      {
        xSERIHU.text = "やっぱり、ドアノブ無くて外に出れないか・・・";
        xSERIHU2.text = "これで閉じ込められたのは３回目だな・・・";
      }
      else if(LANtoJE == 2)
      {
        xSERIHU2.text = "毕竟，如果没有门把手，我无法出门..";
        xSERIHU.text = "这是第三次体验......";
      }
      else if(LANtoJE ==3)
      {
        xSERIHU2.text = "핸들이없이 외출 할 수없는 ...";
        xSERIHU.text = "  갇힌 것은 3 번째 다 ...";
      }
      else
      {
        xSERIHU.text = "I can not go out without a door knob...";
        xSERIHU2.text = "This experience is the third time...";
      }
      // Navigation is switched off while the opening lines show. Only opBO stays clickable.
      boOFF();
      opBOon();
    }

    public void gameSTART0(){ga001.GetComponent<Image>().sprite = ga03nobuA; ga001.SetActive(true);}

    public void gameSTART()
    {
      MUSICoffon.GetComponent<Image>().sprite = BGMon;
      // Music starts only when HAT is nonzero. Both fresh-start paths set HAT to 0 before Hst1
      // runs, so a new game begins without calling Play here.
      if(HAT == 0)
      {}
      else
      {
        audioSourceM.Play();
      }
      viewIDO = 1;
      ga001.GetComponent<Image>().sprite =ga01A;
      mado1.SetActive(true);
      tokei1.SetActive(true);
      hidari1.SetActive(true);
      if(tokeiDire == 1)
      {
        ga001F1.GetComponent<Image>().sprite = ga01tMA; ga001F1.SetActive(true);
      }
      else if(tokeiKAI == 0)
      {
        ga001F1.GetComponent<Image>().sprite = ga01tMB; ga001F1.SetActive(true);
      }
      else
      {
        ga001F1.GetComponent<Image>().sprite = ga01tMC; ga001F1.SetActive(true);
      }

      box6.GetComponent<Image>().sprite = iconA;//けそ
      // The six visible bag slots (0–5) are shown only when their box entry differs from the
      // marker string that hazi writes into empty slots.
      if(box[0] == "空"){box0.SetActive(false);}else{box0.SetActive(true);}
      if(box[1] == "空"){box1.SetActive(false);}else{box1.SetActive(true);}
      if(box[2] == "空"){box2.SetActive(false);}else{box2.SetActive(true);}
      if(box[3] == "空"){box3.SetActive(false);}else{box3.SetActive(true);}
      if(box[4] == "空"){box4.SetActive(false);}else{box4.SetActive(true);}
      if(box[5] == "空"){box5.SetActive(false);}else{box5.SetActive(true);}

      boxsentakuC();//えら

      // Slot highlights are only switched on here, never off. Callers that reset boxjo to 0
      // beforehand start with no highlight drawn.
      if(boxjo[0] == 1){boxha0.SetActive(true);}//けそ
      if(boxjo[1] == 1){boxha1.SetActive(true);}
      if(boxjo[2] == 1){boxha2.SetActive(true);}
      if(boxjo[3] == 1){boxha3.SetActive(true);}
      if(boxjo[4] == 1){boxha4.SetActive(true);}
      if(boxjo[5] == 1){boxha5.SetActive(true);}


      // sitem then fills each visible slot from its index, and boxENon runs last, after the slots
      // are set up.
      sitem(0,box0);sitem(1,box1);sitem(2,box2);sitem(3,box3);sitem(4,box4);sitem(5,box5);
      boxENon();
    }

    public void gameSTART22()
    {
      MUSICoffon.GetComponent<Image>().sprite = BGMon;
      // Unlike gameSTART, music plays unconditionally here at a fixed volume of 0.3.
      audioSourceM.Play();
      audioSourceM.volume = 0.3f;
      ga001.GetComponent<Image>().sprite =ga01A;
      mado1.SetActive(true);
      tokei1.SetActive(true);
      hidari1.SetActive(true);
      if(tokeiDire == 1)
      {
        ga001F1.GetComponent<Image>().sprite = ga01tMA; ga001F1.SetActive(true);
      }
      else if(tokeiKAI == 0)
      {
        ga001F1.GetComponent<Image>().sprite = ga01tMB; ga001F1.SetActive(true);
      }
      else
      {
        ga001F1.GetComponent<Image>().sprite = ga01tMC; ga001F1.SetActive(true);
      }
      //バックに中身が入ってくる時に
      xbox6.interactable = false;
      if(box[6] == "空" && box[7] == "空"&& box[8] == "空"&& box[9] == "空"&& box[10] == "空"&& box[11] == "空")
      {}
      else
      {
        xbox6.interactable = true;
      }
      menu.SetActive(true);
      MUSICoffon.SetActive(true);
      ga001.SetActive(true);
      boR.SetActive(true);
      boL.SetActive(true);
      // itemboxABC 0 puts the bag back on its first page to match the slots 0–5 just drawn.
      itemboxABC = 0;
      box6.GetComponent<Image>().sprite = iconA;//けそ

      if(box[0] == "空"){box0.SetActive(false);}else{box0.SetActive(true);}
      if(box[1] == "空"){box1.SetActive(false);}else{box1.SetActive(true);}
      if(box[2] == "空"){box2.SetActive(false);}else{box2.SetActive(true);}
      if(box[3] == "空"){box3.SetActive(false);}else{box3.SetActive(true);}
      if(box[4] == "空"){box4.SetActive(false);}else{box4.SetActive(true);}
      if(box[5] == "空"){box5.SetActive(false);}else{box5.SetActive(true);}

      boxsentakuC();//えら

      if(boxjo[0] == 1){boxha0.SetActive(true);}//けそ
      if(boxjo[1] == 1){boxha1.SetActive(true);}
      if(boxjo[2] == 1){boxha2.SetActive(true);}
      if(boxjo[3] == 1){boxha3.SetActive(true);}
      if(boxjo[4] == 1){boxha4.SetActive(true);}
      if(boxjo[5] == 1){boxha5.SetActive(true);}


      sitem(0,box0);sitem(1,box1);sitem(2,box2);sitem(3,box3);sitem(4,box4);sitem(5,box5);
      boxENon();
    }



    /// <summary>
    /// Wipes all game progress: item2 and item3 indices 0–25, boxIN0–17, box slots 0–17, hints, the
    /// app arrays and every puzzle flag. It does not touch boxjo, boxjo2 or viewIDO, which callers
    /// clear themselves.
    /// </summary>
    public void hazi()
    {
      item3[0] = 0; item3[1] = 0; item3[2] = 0; item3[3] = 0; item3[4] = 0; item3[5] = 0; item3[6] = 0; item3[7] = 0; item3[8] = 0; item3[9] = 0; item3[10] = 0; item3[11] = 0; item3[12] = 0; item3[13] = 0; item3[14] = 0; item3[15] = 0; item3[16] = 0; item3[17] = 0; item3[18] = 0; item3[19] = 0; item3[20] = 0; item3[21] = 0; item3[22] = 0; item3[23] = 0; item3[24] = 0; item3[25] = 0;
      item2[0] = 0; item2[1] = 0; item2[2] = 0; item2[3] = 0; item2[4] = 0; item2[5] = 0; item2[6] = 0; item2[7] = 0; item2[8] = 0; item2[9] = 0; item2[10] = 0; item2[11] = 0; item2[12] = 0; item2[13] = 0; item2[14] = 0; item2[15] = 0; item2[16] = 0; item2[17] = 0; item2[18] = 0; item2[19] = 0; item2[20] = 0; item2[21] = 0; item2[22] = 0; item2[23] = 0; item2[24] = 0; item2[25] = 0;
      boxIN0 = 0; boxIN1 = 0; boxIN2 = 0; boxIN3 = 0; boxIN4 = 0; boxIN5 = 0; boxIN6 = 0; boxIN7 = 0; boxIN8 = 0; boxIN9 = 0; boxIN10 = 0; boxIN11 = 0; boxIN12 = 0; boxIN13 = 0; boxIN14 = 0; boxIN15 = 0; boxIN16 = 0; boxIN17 = 0;
      box[0] = "空"; box[1] = "空"; box[2] = "空"; box[3] = "空"; box[4] = "空"; box[5] = "空"; box[6] = "空"; box[7] = "空"; box[8] = "空"; box[9] = "空"; box[10] = "空"; box[11] = "空"; box[12] = "空"; box[13] = "空"; box[14] = "空"; box[15] = "空"; box[16] = "空"; box[17] = "空";
      itemboxABC = 0;

      sixyoki = 0;
      // hazi zeroes hatu00. Callers must therefore set hatu00 to 1 after calling hazi, or the next
      // Hazimekara would skip its confirmation prompt.
      hatu00 = 0;
      HINTdoco = 0;HINTdoco2 = 0;HINTdoco3 = 0;HINTdoco4 = 0;
      hasiNUM = 0; HINT3 = 0; HINT4 = 0;
      CALL00 = 0;

      appZ[0] = 0;
      appZ[1] = 0;
      appZ[2] = 0;
      appZ[3] = 0;
      appZs[0] = 0;
      appZs[1] = 0;
      appZs[2] = 0;
      appZs[3] = 0;
      // These eight slots are what BoS checks at depth 12. All of them at 0 lets the player leave
      // the scale without a prompt.
      appR[0] = 0;
      appR[1] = 0;
      appR[2] = 0;
      appR[3] = 0;
      appL[0] = 0;
      appL[1] = 0;
      appL[2] = 0;
      appL[3] = 0;
      RX = 0;LX = 0;ZX = 0;

      tokeiKAI = 0;tokeiDire = 0;
      tana1KAI = 0;
      tana4KAI = 0;
      nawa2KAI = 0;
      SHpassKAI = 0;
      t4KAI = 0;
      kago5KAI = 0;
      tana5KAI = 0;
      tobira5KAI = 0;
      hako5KAI = 0;
      kagi2KAI = 0;
      ten5KAI = 0;
      tSITA5KAI = 0;
      zinKAI = 0;
      // With tenDORE at 0, BoS draws no scale overlay on either room-5 view.
      tenDORE = 0;
      tegamiHHH = 0;

      // Only the six visible slot images are reset to the kara sprite. boxONOFF runs last so slot
      // visibility follows the cleared state.
      box0.GetComponent<Image>().sprite = kara;
      box1.GetComponent<Image>().sprite = kara;
      box2.GetComponent<Image>().sprite = kara;
      box3.GetComponent<Image>().sprite = kara;
      box4.GetComponent<Image>().sprite = kara;
      box5.GetComponent<Image>().sprite = kara;

      boxONOFF();
    }



//↓TAIはじめか最初から前の画面操作状態操作関数
    public void TAIboON()
    {
      // These two methods change only whether the five title buttons respond, not whether they are
      // shown, so dialogs can lock the title without hiding it.
      xLANGE.interactable = true;
      xMORE.interactable = true;
      xREVIEW.interactable = true;
      xhazimekara.interactable = true;
      xSTART.interactable = true;
    }
    public void TAIboOFF()
    {
      xLANGE.interactable = false;
      xMORE.interactable = false;
      xREVIEW.interactable = false;
      xhazimekara.interactable = false;
      xSTART.interactable = false;
    }


//タイトル絵に戻る
    public void Hazimekara()
    {
     // viewIDO, both selection arrays and onitem are cleared before the hatu00 check, so they are
     // already reset even when the player then declines the prompt.
     viewIDO = 1;
     boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0; boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0; boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
     boxjo2[0] = 0; boxjo2[1] = 0; boxjo2[2] = 0; boxjo2[3] = 0; boxjo2[4] = 0; boxjo2[5] = 0; boxjo2[6] = 0; boxjo2[7] = 0; boxjo2[8] = 0; boxjo2[9] = 0; boxjo2[10] = 0; boxjo2[11] = 0; boxjo2[12] = 0; boxjo2[13] = 0; boxjo2[14] = 0; boxjo2[15] = 0; boxjo2[16] = 0; boxjo2[17] = 0;
     boxsentakuC();
     onitem = "なし";
     // Once a game has been started (hatu00 1), the player is asked to confirm with the shared
     // yes/no dialog in the current language. On the first run, the fresh start happens at once.
     if(hatu00 == 1)
     {
       TAIboOFF();
       itemYES.SetActive(true);
       itemNO.SetActive(true);
         if(LANtoJE == 0)
         {
           xitemLA.text = "初めから遊びますか？";
         }
         else if(LANtoJE == 2)
         {
           xitemLA.text = "你从一开始玩吗？";
         }
         else if(LANtoJE == 3)
         {
           xitemLA.text = "처음부터 놉니까 ?";
         }
         else
         {
           xitemLA.text = "From the beginning?";
         }
       itemLA.SetActive(true);
       witemLA.SetActive(true);
       audioSource.PlayOneShot(QPlayer);
     }
     else
     {
     bokesi();
     www.SetActive(true);
     wwwA.Play("www1");
     audioSourceW.Stop();
     audioSource.PlayOneShot(startXPlayer);
     Hst00 = 0;
     HAT = 0;
     // Timing order: Hst1 at 0.6 s shows the opening control, and TAIkesi at 0.7 s hides the title
     // widgets. hazi runs immediately, before either timer fires.
     Invoke("Hst1",0.6f);//ゲームの開始
     Invoke("TAIkesi",0.7f);
     hazi();
     hatu00 = 1;
    }
   }



//題絵を最初から再開
    public void xstart()
    {
     viewIDO = 1;
     boxjo[0] = 0; boxjo[1] = 0; boxjo[2] = 0; boxjo[3] = 0; boxjo[4] = 0; boxjo[5] = 0; boxjo[6] = 0; boxjo[7] = 0; boxjo[8] = 0; boxjo[9] = 0; boxjo[10] = 0; boxjo[11] = 0; boxjo[12] = 0; boxjo[13] = 0; boxjo[14] = 0; boxjo[15] = 0; boxjo[16] = 0; boxjo[17] = 0;
     boxjo2[0] = 0; boxjo2[1] = 0; boxjo2[2] = 0; boxjo2[3] = 0; boxjo2[4] = 0; boxjo2[5] = 0; boxjo2[6] = 0; boxjo2[7] = 0; boxjo2[8] = 0; boxjo2[9] = 0; boxjo2[10] = 0; boxjo2[11] = 0; boxjo2[12] = 0; boxjo2[13] = 0; boxjo2[14] = 0; boxjo2[15] = 0; boxjo2[16] = 0; boxjo2[17] = 0;
     boxsentakuC();
     onitem = "なし";
     // xstart resumes when hatu00 is 1: after the www3 animation, gameSTART22 rebuilds the view at
     // 0.6 s, the title widgets hide at 0.7 s, and ST4 hides the www layer at 1.5 s. Otherwise it
     // takes the same fresh-start path as Hazimekara, with no prompt.
     if(hatu00 == 1)
     {
     www.SetActive(true);
     wwwA.Play("www3");
     audioSource.PlayOneShot(startXPlayer);
     boxsentakuC();
     Invoke("gameSTART22",0.6f);//ゲームの開始
     Invoke("TAIkesi",0.7f);
     Invoke("ST2",1.2f);
     Invoke("ST4",1.5f);
     boON();
     }
     else
     {
     bokesi();
     www.SetActive(true);
     audioSourceW.Stop();
     wwwA.Play("www1");
     audioSource.PlayOneShot(startXPlayer);
     Hst00 = 0;
     HAT = 0;
     Invoke("Hst1",0.6f);//ゲームの開始
     Invoke("TAIkesi",0.7f);
     hazi();
     hatu00 = 1;
     }
     // The menu and music buttons are shown on both paths, right away and not after the delays.
     menu.SetActive(true);
     MUSICoffon.SetActive(true);
    }


//TAIINIT
    public void TAIkesi()
    {
        LANGE.SetActive(false);
        MORE.SetActive(false);
        REVIEW.SetActive(false);
        GAstart.SetActive(false);
        GAstart2.SetActive(false);
        START.SetActive(false);
        hazimekara.SetActive(false);
        boS.SetActive(false);
    }
    public void mOREbo()
    {
      // Closes the more panel and restores whichever screen opened it. GAendBO is checked first
      // and brings back the three ending buttons. Next comes FRONTboL through FboZENon. Otherwise
      // the title buttons are re-enabled. All three paths then open the store page.
      if(GAendBO.activeSelf)
      {
        ENDboRE.SetActive(true);
        ENDboTAI.SetActive(true);
        ENDboHOKA.SetActive(true);
        gaMORE.SetActive(false);
        RheBO.SetActive(false);
        MOREbo.SetActive(false);
        SNS.SetActive(false);
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
      }
      else if(FRONTboL.activeSelf)
      {
        FboZENon();
        gaMORE.SetActive(false);
        RheBO.SetActive(false);
        MOREbo.SetActive(false);
        SNS.SetActive(false);
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
      }
      else
      {
        TAIboON();
        gaMORE.SetActive(false);
        RheBO.SetActive(false);
        MOREbo.SetActive(false);
        SNS.SetActive(false);
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
      }
    }
    public void Menu()
    {
      // Opening the menu disables navigation (boOFF) and calls boxEN. MenuTOZI reverses these with
      // boxENon and boON.
      MENUboON();
      boOFF();
      boxEN();
      GAmenu.SetActive(true);
      audioSource.PlayOneShot(itemBPlayer);
    }
    public void MenuTAI()
    {
      // This uses the same yes/no controls and label as the Hazimekara prompt, with the text
      // picked by LANtoJE.
      MENUboOFF();
      itemYES.SetActive(true);
      itemNO.SetActive(true);
      if(LANtoJE == 0)
      {
        xitemLA.text = "タイトルへ戻りますか？";
      }
      else if(LANtoJE == 2)
      {
        xitemLA.text = "你想回到标题？";
      }
      else if(LANtoJE == 3)
      {
        xitemLA.text = "제목에 돌아 가기 ?";
      }
      else
      {
        xitemLA.text = "go to Title?";
      }
      itemLA.SetActive(true);
      witemLA.SetActive(true);
      audioSource.PlayOneShot(QPlayer);
    }

    public void MenuASO()
    {
      MENUboOFF();
      audioSource.PlayOneShot(HOWPlayer);
      GAHOWgame.SetActive(true);
      // Only language 0 gets the gaOheBO sprite for the back button. Every other language uses
      // gaOheBOE.
      if(LANtoJE == 0)
      {
       RheBO.GetComponent<Image>().sprite = gaOheBO;
      }
      else
      {
       RheBO.GetComponent<Image>().sprite = gaOheBOE;
      }
      RheBO.SetActive(true);
      hA.Play("howA");//メニュー画面・・・・遊び方HOWPlayer
      audioSource.PlayOneShot(HOWPlayer);
    }
    public void MenuREV()
    {
      audioSource.PlayOneShot(QPlayer);
      MENUboOFF();
      // 3 marks the alert as opened from the menu, as opposed to 2 from the title's review button.
      alYOU = 3;
      ALartOP();
    }
    public void MenuTOZI()
    {
      // Closes the menu. It hides the menu buttons, restores the bag controls and navigation, and
      // hides the GAmenu panel.
      MENUboOFF();
      boxENon();
      boON();
      audioSource.PlayOneShot(itemCPlayer);//メニュー画面・・・・やめる
      GAmenu.SetActive(false);
    }

    /// <summary>
    /// These two methods show or hide the same four menu buttons.
    /// </summary>
    public void MENUboON()
    {
      menuTAI.SetActive(true);
      menuASO.SetActive(true);
      menuREV.SetActive(true);
      menuTOZI.SetActive(true);
    }
    public void MENUboOFF()
    {
      menuTAI.SetActive(false);
      menuASO.SetActive(false);
      menuREV.SetActive(false);
      menuTOZI.SetActive(false);
    }

}
