/*
 * Handles the language choice, the scripted opening and closing dialogue, the end screen and
 * feedback prompt, and several room close-ups of a Unity escape game, as one part of a
 * MonoBehaviour whose public methods are wired to UI buttons. LANtoJE holds the chosen language (0
 * Japanese, 1 English, 2 Chinese, 3 Korean, as set by lanboJ, lanboE, lanboC and lanboK), and
 * every text branch here reads it. OpBO moves two counters one stage per press: Hst00 for the
 * opening and lastX for the ending. Timed sequences are built from Invoke calls that name methods
 * as strings. alYOU records which screen opened the feedback prompt, so rheYES and rheNO can bring
 * back the right buttons.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class GameDirector : MonoBehaviour {
    /// <summary>
    /// Does nothing unless CALL00 is 1. For Japanese (LANtoJE 0) it hides the other front buttons,
    /// locks this one and opens the in-game "more" panel with its return button. For every other
    /// language it only opens an external store page and leaves the front buttons as they are.
    /// </summary>
    public void frontboL(){ //いいボタンを押したら
        if( CALL00 == 1 ){
            audioSource.PlayOneShot(CALLboPlayer);
            if( LANtoJE == 0 ){
                FRONTboO.SetActive(false);
                FRONTboS.SetActive(false);
                FRONTboR.SetActive(false);
                xFRONTboL.interactable = false ;
                FlA.Play("FlA2");
                audioSource.PlayOneShot(HOWPlayer);
                gaMORE.SetActive(true);
                RheBO.GetComponent<Image>().sprite = gaOheBO;
                RheBO.SetActive(true);
                MOREbo.SetActive(true);
                SNS.SetActive(true);
            }else{
                Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
            } //■■言語による分岐
        }
    }
    /// <summary>
    /// Also does nothing unless CALL00 is 1. It hides the other three front buttons and locks this
    /// one before asking the hint question, so only that question's answer moves the flow on.
    /// FboSac runs 1 s later by name, so renaming it breaks the call without any compile error.
    /// </summary>
    public void frontboS(){ //わるいボタンを押したら
        if( CALL00 == 1 ){
            audioSource.PlayOneShot(CALLboPlayer);
            FRONTboO.SetActive(false);
            FRONTboL.SetActive(false);
            FRONTboR.SetActive(false);
            xFRONTboS.interactable = false ;
            FsA.Play("FsA2");
            // Unlike OpBO, the final else here is the Japanese text, so any LANtoJE other than 1,
            // 2 or 3, including 0, gets the Japanese line.
            if( LANtoJE == 1 ){ FnoSERIHU( "Do you want to hear the hint?" , "It is with advertisement" );}
            else if( LANtoJE == 2 ){ FnoSERIHU( "你想听到提示吗？" , "我很抱歉，但与广告。" );}
            else if( LANtoJE == 3 ){ FnoSERIHU( "도움말을 듣고 싶어?" , "광고와 함께합니다." );}
            else{ FnoSERIHU( "助言をお聞きになられますか？？" , "大変申し訳ごさいませんが、広告付きとなっております。" );}
            Invoke("FboSac",1f);
        }
    }
    /// <summary>
    /// First ending step, called by name from OpBO's last lastX stage 2.5 s after that press. It
    /// shows the last-words panel and the end screen, and LASTxAC2 plays the next clip on the same
    /// Animator at 6.5 s.
    /// </summary>
    public void LASTxAC1(){ //最後の会話１
        GAlastW.SetActive(true);
        GAend.SetActive(true);
        lastWA.Play("lastW1");
        }public void LASTxAC2(){ //最後の会話２
        lastWA.Play("lastW2");
        }public void LASTxAC2x(){ //最後の会話２ｘ
        GAlastW.SetActive(false);
        bokesi();
        }public void LASTxAC4(){ //最後の会話４
        GAendBO.SetActive(true);
        endA.Play("endA1");
        audioSource.PlayOneShot(owariPlayer);
        ENDboRE.SetActive(true);
        ENDboTAI.SetActive(true);
        ENDboHOKA.SetActive(true);
        }public void lanboC(){ //lan
        LANtoJE = 2 ;
        GAstart2.GetComponent<Image>().sprite = gaSTART2C;
        LANboE.SetActive(false);
        LANboJ.SetActive(false);
        LANboK.SetActive(false);
        LANboC.SetActive(false);
        itemLA.SetActive(false);
        witemLA.SetActive(false);
        audioSource.PlayOneShot(YESPlayer);
        // The YES/NO labels of the item prompt follow the chosen language.
        TAIboON();
        titemYES.text = "是";
        titemNO.text = "没有";
        GAlastW.GetComponent<Image>().sprite = GAlastWC;
        op1.GetComponent<Image>().sprite = opC1;
        op2.GetComponent<Image>().sprite = opC2;
        op3.GetComponent<Image>().sprite = opC3;
        op4.GetComponent<Image>().sprite = opC4;
        GAHOWgame.GetComponent<Image>().sprite = howC;
        GAendBO.GetComponent<Image>().sprite = LASTboC;
        GAmenu.GetComponent<Image>().sprite = gaMENUC;
        // The non-Japanese languages share gaFRONTboOE.
        FRONTboO.GetComponent<Image>().sprite = gaFRONTboOE;
        FboNO.GetComponent<Image>().sprite = gaFnoC;
        FboYES.GetComponent<Image>().sprite = gaFyesC;
        xFRONTnamae.text = "经理";
        }public void lanboK(){ //lan
        LANtoJE = 3 ;
        GAstart2.GetComponent<Image>().sprite = gaSTART2K;
        LANboE.SetActive(false);
        LANboJ.SetActive(false);
        LANboK.SetActive(false);
        LANboC.SetActive(false);
        itemLA.SetActive(false);
        witemLA.SetActive(false);
        audioSource.PlayOneShot(YESPlayer);
        TAIboON();
        titemYES.text = "예";
        titemNO.text = "아니";
        GAlastW.GetComponent<Image>().sprite = GAlastWK;
        op1.GetComponent<Image>().sprite = opK1;
        op2.GetComponent<Image>().sprite = opK2;
        op3.GetComponent<Image>().sprite = opK3;
        op4.GetComponent<Image>().sprite = opK4;
        GAHOWgame.GetComponent<Image>().sprite = howK;
        GAendBO.GetComponent<Image>().sprite = LASTboK;
        GAmenu.GetComponent<Image>().sprite = gaMENUK;
        FRONTboO.GetComponent<Image>().sprite = gaFRONTboOE;
        FboNO.GetComponent<Image>().sprite = gaFnoK;
        FboYES.GetComponent<Image>().sprite = gaFyesK;
        xFRONTnamae.text = "관리인";
        }public void lanboJ(){ //lan
        // Japanese is value 0, the value that frontboL, endboHOKA and ALartOP test for first.
        LANtoJE = 0;
        GAstart2.GetComponent<Image>().sprite = gaSTART2J;
        LANboE.SetActive(false);
        LANboJ.SetActive(false);
        LANboK.SetActive(false);
        LANboC.SetActive(false);
        itemLA.SetActive(false);
        witemLA.SetActive(false);
        audioSource.PlayOneShot(YESPlayer);
        TAIboON();
        titemYES.text = "はい";
        titemNO.text = "いいえ";
        GAlastW.GetComponent<Image>().sprite = GAlastWJ;
        op1.GetComponent<Image>().sprite = GAop1;
        op2.GetComponent<Image>().sprite = GAop2;
        op3.GetComponent<Image>().sprite = GAop3;
        op4.GetComponent<Image>().sprite = GAop4;
        GAHOWgame.GetComponent<Image>().sprite = howJ;
        GAendBO.GetComponent<Image>().sprite = LASTbo;
        GAmenu.GetComponent<Image>().sprite = gaMENU;
        // Only Japanese uses gaFRONTboO; the other three languages share gaFRONTboOE.
        FRONTboO.GetComponent<Image>().sprite = gaFRONTboO;
        FboNO.GetComponent<Image>().sprite = gaFno;
        FboYES.GetComponent<Image>().sprite = gaFyes;
        xFRONTnamae.text = "オーナー";
        }public void lanboE(){ //lan
        LANtoJE = 1 ;
        GAstart2.GetComponent<Image>().sprite = gaSTART2E;
        LANboE.SetActive(false);
        LANboJ.SetActive(false);
        LANboK.SetActive(false);
        LANboC.SetActive(false);
        itemLA.SetActive(false);
        witemLA.SetActive(false);
        audioSource.PlayOneShot(YESPlayer);
        TAIboON();
        titemYES.text = "YES";
        titemNO.text = "NO";
        GAlastW.GetComponent<Image>().sprite = GAlastWE;
        op1.GetComponent<Image>().sprite = opE1;
        op2.GetComponent<Image>().sprite = opE2;
        op3.GetComponent<Image>().sprite = opE3;
        op4.GetComponent<Image>().sprite = opE4;
        GAHOWgame.GetComponent<Image>().sprite = howE;
        GAendBO.GetComponent<Image>().sprite = LASTboE;
        GAmenu.GetComponent<Image>().sprite = gaMENUE;
        FRONTboO.GetComponent<Image>().sprite = gaFRONTboOE;
        FboNO.GetComponent<Image>().sprite = gaFnoE;
        FboYES.GetComponent<Image>().sprite = gaFyesE;
        xFRONTnamae.text = "Owner";
        }public void lange(){ //語いボタン
        TAIboOFF();
        LANboE.SetActive(true);
        LANboJ.SetActive(true);
        LANboK.SetActive(true);
        LANboC.SetActive(true);
        // The prompt carries two languages because no language has been chosen yet when it
        // appears.
        xitemLA.text = "Language?/言語は?";
        itemLA.SetActive(true);
        witemLA.SetActive(true);
        audioSource.PlayOneShot(QPlayer);
        }public void OpBO(){ //選択肢1（無関係）
        xopBO.interactable = false ;
        // lastX runs 0, 1, 15, 2, 3. The value 15 sits between 1 and 2 as an extra line, so the
        // order comes from these assignments, not from numeric size.
        if( lastDES == 1 ){ //最後のひとこと
            if( lastX == 0 ){
                SERIHU.SetActive(true); SERIHU2.SetActive(true);
                wSERIHU.SetActive(true); wSERIHU2.SetActive(true);
                if( LANtoJE == 0 ){ xSERIHU.text = "この気持ちを味わいたくて・・・" ; xSERIHU2.text = "ついつい、このホテルを予約したのかも" ; SERIHU.SetActive(true); SERIHU2.SetActive(true); wSERIHU.SetActive(true); wSERIHU2.SetActive(true); }
                else if( LANtoJE == 2 ){ xSERIHU.text = "因为我想品尝这种感觉，" ; xSERIHU2.text = "我想我预订了这家酒店。"; }
                else if( LANtoJE == 3 ){ xSERIHU.text = "나는이 느낌을 맛보고 싶기 때문에," ; xSERIHU2.text = "나는이 호텔을 예약 한 것 같아."; }
                else                   { xSERIHU.text = "Because I want to taste this feeling," ; xSERIHU2.text = "I guess I reserved this hotel."; }
                lastX = 1;
                Invoke("opBOon",0.6f);
            }else if( lastX == 1 ){
                SERIHU.SetActive(true); SERIHU2.SetActive(true);
                wSERIHU.SetActive(true); wSERIHU2.SetActive(true);
                if( LANtoJE == 0 ){ xSERIHU.text = "仕事が失敗続きで落ち込んでたけど、" ; xSERIHU2.text = "なんだか、急に自信が湧いて来たぞ！"; }
                else if( LANtoJE == 2 ){ xSERIHU.text = "工作失败了，我很沮丧，" ; xSERIHU2.text = "不过，多亏了酒店，勇气才出现!"; }
                else if( LANtoJE == 3 ){ xSERIHU.text = "일에 실패하고 우울했지만," ; xSERIHU2.text = "자신감이 솟아 온거야!"; }
                else                   { xSERIHU.text = "After I failed my work, I was depressed," ; xSERIHU2.text = "But I was able to gain confidence."; }
                lastX = 15;
                Invoke("opBOon",0.6f);
            }else if( lastX == 15 ){
                SERIHU.SetActive(true); SERIHU2.SetActive(true);
                wSERIHU.SetActive(true); wSERIHU2.SetActive(true);
                if( LANtoJE == 0 ){ xSERIHU.text = "さ〜て、更なる運気UPも兼ねて、" ; xSERIHU2.text = "森の聖域にでも行ってみようかな。"; }
                else if( LANtoJE == 2 ){ xSERIHU.text = "尋找更多的運氣." ; xSERIHU2.text = "我们去森林的避难所吧."; }
                else if( LANtoJE == 3 ){ xSERIHU.text = "더 행운을 찾고," ; xSERIHU2.text = "숲의 성역에 가서 볼까."; }
                else                   { xSERIHU.text = "Seeking even more fortune," ; xSERIHU2.text = "Let's go to the sanctuary of the forest."; }
                lastX = 2;
                Invoke("opBOon",0.6f);
            }else if( lastX == 2 ){
                SERIHU.SetActive(true); SERIHU2.SetActive(true);
                wSERIHU.SetActive(true); wSERIHU2.SetActive(true);
                if( LANtoJE == 0 ){ xSERIHU.text = "森林浴も楽しみながら、ね！" ; xSERIHU2.text = "そう・・・・・"; }
                else if( LANtoJE == 2 ){ xSERIHU.text = "一边看美丽的森林..." ; xSERIHU2.text = "因为・・・・・"; }
                else if( LANtoJE == 3 ){ xSERIHU.text = "아름다운 숲을 보면서・・・" ; xSERIHU2.text = "왜냐하면・・・・・"; }
                else                   { xSERIHU.text = "In addition, while watching the forest..." ; xSERIHU2.text = "Because....."; }
                // Last ending line. Clearing lastDES keeps OpBO out of this branch from now on,
                // and the button is hidden. All the delays below count from this press. For
                // example, LASTxAC2 at 6.5 s and LASTxAC2x at 7.1 s leave lastW2 0.6 s to play, so
                // moving one delay means checking its neighbours.
                lastX = 3;
                opBO.SetActive(false);
                lastDES = 0;
                Invoke("lastXXX",1f);
                Invoke("LASTxAC1",2.5f); //1.メッセージ
                Invoke("LASTxAC2",6.5f); //2.移動
                Invoke("LASTxAC2x",7.1f); //2.移動
                Invoke("ST3",7f); //完了音
                Invoke("ST4",7.5f); //再生音
                Invoke("LASTxAC4",11.7f);
                // Although it is written last, LASTrev at 11.6 s runs before LASTxAC4 at 11.7 s,
                // because Invoke order follows the delay, not the order of the calls.
                Invoke("LASTrev",11.6f);
            }
        }else if( Hst00 == 0 ){ op2.SetActive(true); op1.SetActive(false); Hst00 = 1; Invoke("opBOon",0.6f);
        }else if( Hst00 == 1 ){ op3.SetActive(true); op2.SetActive(false); Hst00 = 2; opGA.SetActive(true); Invoke("opBOon",0.6f);
        }else if( Hst00 == 2 ){ op4.SetActive(true); op3.SetActive(false); Hst00 = 3; Invoke("opBOon",0.6f);
        }else if( Hst00 == 3 ){ op4.SetActive(false); opGA.SetActive(false); boOFF(); audioSource.PlayOneShot(startXPlayer);
        // Hst00 0 to 2 step through the picture cards op1 to op4 and show opGA from the second
        // card on. Stage 3 hides them and starts the game: gameSTART0 at 0.6 s, TAIkesi at 0.7 s,
        // the ST2 and ST3 sounds at 1.2 and 1.3 s, and gameSTART1 at 1.6 s. This stage schedules
        // no opBOon.
        Invoke("TAIkesi",0.7f);
        Invoke("ST2",1.2f); Invoke("ST3",1.3f); //完了音
        Invoke("gameSTART0",0.6f);
        Invoke("gameSTART1",1.6f);
        // The next press, stage 4, calls gameSTART, hides www and begins the monologue. Stages 4,
        // 45 and 5 each show two lines and advance, with 45 placed between 4 and 5.
        Hst00 = 4;
        }else if( Hst00 == 4 ){ gameSTART(); boOFF(); Hst00 = 45; audioSource.PlayOneShot(idoPlayer); www.SetActive(false);
        SERIHU.SetActive(true); SERIHU2.SetActive(true);
        wSERIHU.SetActive(true); wSERIHU2.SetActive(true);
        if( LANtoJE == 0 ){ xSERIHU.text = "でも、ここはパワースポットの中、" ; xSERIHU2.text = "これは｢神が与えた試練｣・・とでも考えよう、" ; }
        else if( LANtoJE == 2 ){ xSERIHU.text = "但是，在功率点上，" ; xSERIHU2.text = "让我们把这看作是\'上帝赐予的试炼\'···" ; }
        else if( LANtoJE == 3 ){ xSERIHU.text = "그러나 이곳은 파워 스포트" ; xSERIHU2.text = "이것은 ‘하나님이 주신 시련’…라고도 생각하자," ; }
        else{ xSERIHU.text = "However, this place is a power spot," ; xSERIHU2.text = "Let's think of this as ‘trials given by God’..." ; }
        Invoke("opBOon",0.6f);
        }else if( Hst00 == 45 ){ SERIHU.SetActive(false); Hst00 = 5;
        SERIHU.SetActive(true); SERIHU2.SetActive(true);
        wSERIHU.SetActive(true); wSERIHU2.SetActive(true);
        if( LANtoJE == 0 ){ xSERIHU.text = "わざわざこのホテル予約したんだし、、" ; xSERIHU2.text = "きっと何かご利益・・・あるよね？" ; }
        else if( LANtoJE == 2 ){ xSERIHU.text = "因为我预订了一家酒店，" ; xSERIHU2.text = "我应该能够获得权力！" ; }
        else if( LANtoJE == 3 ){ xSERIHU.text = "모처럼 호텔을 예약했기 때문에," ; xSERIHU2.text = "분명 뭔가 좋은 일이 일어날 것" ; }
        else{ xSERIHU.text = "Because I reserved a hotel," ; xSERIHU2.text = "I will be in trouble if good things do not happen" ; }
        Invoke("opBOon",0.6f);
        }else if( Hst00 == 5 ){ SERIHU.SetActive(false); Hst00 = 6;
        SERIHU.SetActive(true); SERIHU2.SetActive(true);
        wSERIHU.SetActive(true); wSERIHU2.SetActive(true);
        // Stage 5 also activates boL and boR before the how-to screen.
        boL.SetActive(true); boR.SetActive(true);
        if( LANtoJE == 0 ){ xSERIHU.text = "・・・この逆境を乗り越えれば、" ; xSERIHU2.text = "運気も向いてくると信じて！いざ脱出！！" ; }
        else if( LANtoJE == 2 ){ xSERIHU.text = "如果我克服了这个困难，" ; xSERIHU2.text = "相信运气会成真！让我们逃跑！" ; }
        else if( LANtoJE == 3 ){ xSERIHU.text = "이 어려움을 극복하면," ; xSERIHU2.text = "운기도 마주 오는 믿습니다! 막상 탈출!" ; }
        else{ xSERIHU.text = "If you overcome this adversity ..." ; xSERIHU2.text = "Believe that luck will come true! I escape!" ; }
        Invoke("opBOon",0.6f);
        }else if( Hst00 == 6 ){ //howように
        // Stage 6 closes the monologue and hides the button. It then shows the how-to image with
        // its return button (the Japanese sprite when LANtoJE is 0, the shared gaOheBOE otherwise)
        // and starts the music at volume 0.3. Hst00 becomes 7, which no branch handles, so any
        // later call only sets xopBO non-interactable.
        SERIHU.SetActive(false); SERIHU2.SetActive(false);
        wSERIHU.SetActive(false); wSERIHU2.SetActive(false);Hst00 = 7;
        opBO.SetActive(false);
        audioSource.PlayOneShot(idoPlayer);
        audioSource.PlayOneShot(HOWPlayer);
        GAHOWgame.SetActive(true);
        if( LANtoJE == 0 ){
            RheBO.GetComponent<Image>().sprite = gaOheBO;
        }else{
            RheBO.GetComponent<Image>().sprite = gaOheBOE;
        }
        RheBO.SetActive(true);
        hA.Play("howA");
        audioSourceM.volume = 0.3f;
        audioSourceM.Play();
        }
    }
    /// <summary>
    /// For Japanese only, it swaps the three end buttons for the "more" panel, as frontboL does.
    /// Other languages open the external store page and keep the end buttons.
    /// </summary>
    public void endboHOKA(){
        if( LANtoJE == 0 ){
            ENDboRE.SetActive(false);
            ENDboTAI.SetActive(false);
            ENDboHOKA.SetActive(false);
            audioSource.PlayOneShot(HOWPlayer);
            gaMORE.SetActive(true);
            RheBO.GetComponent<Image>().sprite = gaOheBO;
            RheBO.SetActive(true);
            MOREbo.SetActive(true);
            SNS.SetActive(true);
        }else{
            Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
        } //■■言語による分岐
    }
    /// <summary>
    /// Returns from the end screen to the title. It stops the music, replays the www clip, and
    /// clears both item-flag arrays and the held item.
    /// </summary>
    public void endboTAI(){
        bokesi();
        audioSourceM.Stop();
        www.SetActive(true);
        wwwA.Play("www3"); //太陽消す
        audioSource.PlayOneShot(startXPlayer);
        // Only indices 0 to 17 of boxjo and boxjo2 are zeroed here, so a larger array would keep
        // its higher entries across a restart.
        boxjo[ 0]=0; boxjo[ 1]=0; boxjo[ 2]=0; boxjo[ 3]=0; boxjo[ 4]=0;
        boxjo[ 5]=0; boxjo[ 6]=0; boxjo[ 7]=0; boxjo[ 8]=0; boxjo[ 9]=0;
        boxjo[10]=0; boxjo[11]=0; boxjo[12]=0; boxjo[13]=0; boxjo[14]=0;
        boxjo[15]=0; boxjo[16]=0; boxjo[17]=0;
        boxjo2[ 0]=0; boxjo2[ 1]=0; boxjo2[ 2]=0; boxjo2[ 3]=0; boxjo2[ 4]=0;
        boxjo2[ 5]=0; boxjo2[ 6]=0; boxjo2[ 7]=0; boxjo2[ 8]=0; boxjo2[ 9]=0;
        boxjo2[10]=0; boxjo2[11]=0; boxjo2[12]=0; boxjo2[13]=0; boxjo2[14]=0;
        boxjo2[15]=0; boxjo2[16]=0; boxjo2[17]=0;
        // boxsentakuC runs after both arrays are cleared. onitem goes back to "なし", meaning none.
        boxsentakuC(); onitem = "なし";
        // The title objects return at 0.7 s through GASTARTdas, menuKARA and LASTkesi, and the
        // sounds follow at 1.2 and 1.5 s.
        Invoke("GASTARTdas",0.7f);
        Invoke("menuKARA",0.7f); Invoke("LASTkesi",0.7f);
        Invoke("ST2",1.2f); Invoke("ST4",1.5f); //完了音
    }
    /// <summary>
    /// Called by name from endboTAI 0.7 s after the restart press.
    /// </summary>
    public void GASTARTdas(){
        GAstart.SetActive(true);
        GAstart2.SetActive(true);
    }
    /// <summary>
    /// Called by name from endboTAI at the same 0.7 s mark, hiding the end screen that LASTxAC1 and
    /// LASTxAC4 showed.
    /// </summary>
    public void LASTkesi(){
        GAend.SetActive(false);
        GAendBO.SetActive(false);
    }
    /// <summary>
    /// Fills and opens the three-line feedback dialog. alYOU picks the wording: 1 is the
    /// post-escape message, 2 to 4 share one prompt, and any other value leaves single-space text.
    /// The English branch uses the same lines for all four values. The dialog objects are shown
    /// whatever the text, so callers set alYOU first, as endboRE does.
    /// </summary>
    public void ALartOP(){
        if( LANtoJE == 0 ){
            if( alYOU == 1 ){
                xRnoLA1.text = "脱出おめでとうございます!" ;
                xRnoLA2.text = "よろしければレビューを書いて頂けませんか？" ;
                xRnoLA3.text = "今後の開発の参考に致します。";
            }else if( alYOU == 2 ){
                xRnoLA1.text = "レビュー画面に飛びますか？？" ;
                xRnoLA2.text = "ご意見・ご感想" ;
                xRnoLA3.text = "いただけると嬉しいです。";
            }else if( alYOU == 3 ){
                xRnoLA1.text = "レビュー画面に飛びますか？？" ;
                xRnoLA2.text = "ご意見・ご感想" ;
                xRnoLA3.text = "いただけると嬉しいです。";
            }else if( alYOU == 4 ){
                xRnoLA1.text = "レビュー画面に飛びますか？？" ;
                xRnoLA2.text = "ご意見・ご感想" ;
                xRnoLA3.text = "いただけると嬉しいです。";
            }else{
                xRnoLA1.text = " " ;
                xRnoLA2.text = " ";
                xRnoLA3.text = " ";
            }
        }else if( LANtoJE == 2 ){
            if( alYOU == 1 ){
                xRnoLA1.text = "恭喜你逃跑！" ;
                xRnoLA2.text = "如果你不介意，你可以写一个评论吗？" ;
                xRnoLA3.text = "这将是未来发展的参考";
            }else if( alYOU == 2 ){
                xRnoLA1.text = "你想跳转到审查屏幕？" ;
                xRnoLA2.text = "你的意见・评论" ;
                xRnoLA3.text = "我很高兴，如果你填写";
            }else if( alYOU == 3 ){
                xRnoLA1.text = "你想跳转到审查屏幕？" ;
                xRnoLA2.text = "你的意见・评论" ;
                xRnoLA3.text = "我很高兴，如果你填写";
            }else if( alYOU == 4 ){
                xRnoLA1.text = "你想跳转到审查屏幕？" ;
                xRnoLA2.text = "你的意见・评论" ;
                xRnoLA3.text = "我很高兴，如果你填写";
            }else{
                xRnoLA1.text = " " ;
                xRnoLA2.text = " ";
                xRnoLA3.text = " ";
            }
        }else if( LANtoJE == 3 ){
            if( alYOU == 1 ){
                xRnoLA1.text = "탈출 축하합니다!" ;
                xRnoLA2.text = "괜찮 으시면 리뷰를 작성하실 않겠습니까?" ;
                xRnoLA3.text = "향후의 참고로하겠습니다";
            }else if( alYOU == 2 ){
                xRnoLA1.text = "리뷰 화면으로 이동?" ;
                xRnoLA2.text = "의견 · 감상" ;
                xRnoLA3.text = "기입 기쁩니다.";
            }else if( alYOU == 3 ){
                xRnoLA1.text = "리뷰 화면으로 이동?" ;
                xRnoLA2.text = "의견 · 감상" ;
                xRnoLA3.text = "기입 기쁩니다.";
            }else if( alYOU == 4 ){
                xRnoLA1.text = "리뷰 화면으로 이동?" ;
                xRnoLA2.text = "의견 · 감상" ;
                xRnoLA3.text = "기입 기쁩니다.";
            }else{
                xRnoLA1.text = " " ;
                xRnoLA2.text = " ";
                xRnoLA3.text = " ";
            }
        }else{
            if( alYOU == 1 ){
                xRnoLA1.text = "Write a review?"; 
                xRnoLA2.text = "I am glad if " ;
                xRnoLA3.text = "you write your thoughts";
            }else if( alYOU == 2 ){
                xRnoLA1.text = "Write a review?"; 
                xRnoLA2.text = "I am glad if " ;
                xRnoLA3.text = "you write your thoughts";
            }else if( alYOU == 3 ){
                xRnoLA1.text = "Write a review?"; 
                xRnoLA2.text = "I am glad if " ;
                xRnoLA3.text = "you write your thoughts";
            }else if( alYOU == 4 ){
                xRnoLA1.text = "Write a review?"; 
                xRnoLA2.text = "I am glad if " ;
                xRnoLA3.text = "you write your thoughts";
            }else{
                xRnoLA1.text = " " ;
                xRnoLA2.text = " ";
                xRnoLA3.text = " ";
            }
        }
        // These six objects make up the dialog; rheYES and rheNO hide the same six.
        RheYES.SetActive(true); RheNO.SetActive(true);
        Rwaku.SetActive(true);
        RnoLA1.SetActive(true);
        RnoLA2.SetActive(true);
        RnoLA3.SetActive(true);
    }
    /// <summary>
    /// Opens the app's store page, then closes the dialog. The closing steps match rheNO, so both
    /// answers end in the same place. alYOU 1 or 4 brings back the three end buttons, 2 the title
    /// buttons through TAIboON, and 3 the menu through MENUboON. Any other value restores nothing,
    /// leaving the screen without buttons.
    /// </summary>
    public void rheYES(){
        Application.OpenURL("market://details?id=com.example.resort3");
        RheYES.SetActive(false); RheNO.SetActive(false);
        Rwaku.SetActive(false);
        RnoLA1.SetActive(false);
        RnoLA2.SetActive(false);
        RnoLA3.SetActive(false);
        xRnoLA1.text = " " ;
        xRnoLA2.text = " ";
        xRnoLA3.text = " ";
        if( alYOU == 1 ){
            ENDboRE.SetActive(true);
            ENDboTAI.SetActive(true);
            ENDboHOKA.SetActive(true);
        }else if( alYOU == 2 ){
            TAIboON();
        }else if( alYOU == 3 ){
            MENUboON();
        }else if( alYOU == 4 ){
            ENDboRE.SetActive(true);
            ENDboTAI.SetActive(true);
            ENDboHOKA.SetActive(true);
        }
    }
    /// <summary>
    /// Same close-and-restore as rheYES, with a sound and no link. When a new alYOU value is added,
    /// both methods need the same new branch.
    /// </summary>
    public void rheNO(){
        audioSource.PlayOneShot(itemCPlayer);
        RheYES.SetActive(false); RheNO.SetActive(false);
        Rwaku.SetActive(false);
        RnoLA1.SetActive(false);
        RnoLA2.SetActive(false);
        RnoLA3.SetActive(false);
        xRnoLA1.text = " " ;
        xRnoLA2.text = " ";
        xRnoLA3.text = " ";
        if( alYOU == 1 ){
            ENDboRE.SetActive(true);
            ENDboTAI.SetActive(true);
            ENDboHOKA.SetActive(true);
        }else if( alYOU == 2 ){
            TAIboON();
        }else if( alYOU == 3 ){
            MENUboON();
        }else if( alYOU == 4 ){
            ENDboRE.SetActive(true);
            ENDboTAI.SetActive(true);
            ENDboHOKA.SetActive(true);
        }
    }
    /// <summary>
    /// Shows a line of dialogue, then passes control to interstitialUtility.playMovieInterstitial.
    /// </summary>
    public void cmBO(){
        SERIHU2x("えっ！ＣＭ！？");
        interstitialUtility.playMovieInterstitial();
    }
    /// <summary>
    /// The end screen's entry to the feedback dialog. Setting alYOU to 4 makes either answer bring
    /// back these three end buttons.
    /// </summary>
    public void endboRE(){
        ENDboRE.SetActive(false);
        ENDboTAI.SetActive(false);
        ENDboHOKA.SetActive(false);
        alYOU = 4;
        ALartOP();
    }
    /// <summary>
    /// The room close-ups share one pattern: bokesi, boSjo reset to 0, the move sound, idoRLkesi,
    /// then the close-up sprite on ga001 and the view's own objects. Here CRon4 is shown.
    /// </summary>
    public void cR4(){
        bokesi(); boSjo = 0;
        audioSource.PlayOneShot(idoPlayer);
        idoRLkesi();
        ga001.GetComponent<Image>().sprite = ga04ICX;
        CRon4.SetActive(true);
    }public void Tobira4(){
        bokesi(); boSjo = 0;
        audioSource.PlayOneShot(idoPlayer);
        tobiraKAI4.SetActive(true);
        idoRLkesi();
        ga001.GetComponent<Image>().sprite = ga04tobira;
    }public void Tukue4(){
        bokesi(); boSjo = 0;
        audioSource.PlayOneShot(idoPlayer);
        idoRLkesi();
        ga001.GetComponent<Image>().sprite = ga04tukue;  SERIHU2x("祝杯は、脱出の後で！");
    }public void Tokei1(){
        bokesi(); boSjo = 0;
        audioSource.PlayOneShot(idoPlayer);
        idoRLkesi();
        ga001.GetComponent<Image>().sprite = ga01tokeiA;
        tokeiM1.SetActive(true);
        if( tokeiDire == 1 ){
            ga001F1.GetComponent<Image>().sprite = ga01tokeiLB;
            ga001F1.SetActive(true);
        }else{
            ga001F1.GetComponent<Image>().sprite = ga01tokeiLA;
            ga001F1.SetActive(true);
            if( tokeiKAI == 0 ){
                tokeiG1.SetActive(true);
                SERIHU2x("時間が設定されてないみたい");
                ga001F2.GetComponent<Image>().sprite = ga01tokeiMA;
                ga001F2.SetActive(true);
            }else{
                SERIHU2x("時計の時間はピッタリだね");
                ga001F2.GetComponent<Image>().sprite = ga01tokeiMB;
                ga001F2.SetActive(true);
            }
        }
    }public void Hidari1(){
        bokesi(); boSjo = 0;
        audioSource.PlayOneShot(idoPlayer);
        idoRLkesi();
        ga001.GetComponent<Image>().sprite = ga01tanaAX;
        tana1.SetActive(true);
        CMhe.SetActive(true);
    }public void TMP1(){
        bokesi();
        ga001.GetComponent<Image>().sprite = ga01tokeiA;
        tokeiM1.SetActive(true);
        ga001F1.GetComponent<Image>().sprite = ga01tokeiLA;
        ga001F1.SetActive(true);
        ga001F2.GetComponent<Image>().sprite = ga01tokeiMB;
        ga001F2.SetActive(true);
    }public void TMP2(){
        audioSource.PlayOneShot(StoPokPlayer);
        ga001F3.GetComponent<Image>().sprite = ga01tokeiCA;
        ga001F3.SetActive(true);
        boSjo = 0;
        SERIHU2x("おわっ！！");
    }public void TMP3(){
        ga001F3.SetActive(false);
        boxENon();
        onitem = "カードキー";
        if(LANtoJE == 0){SERIHUx("カードキーを手に入れた"); SERIHU2x("かざして使ってみよう！");}
        itemhiyo();
        itemire( 5,simage5 ) ; item2[5] = 1 ;
    }
    /// <summary>
    /// Checks the four digit images by sprite reference. Each Image must hold exactly the asset
    /// named in the test, in slot order tM1, tM0, tM1, tM4, so a different asset that looks the
    /// same will not match. Any other combination does nothing. On a match it calls boOFF and
    /// boxEN, and sets tokeiKAI to 1 so that Tokei1 shows the solved clock. It then schedules the
    /// TMP chain.
    /// </summary>
    public void tokei1PASS(){
        if( GAtM1.GetComponent<Image>().sprite == ga01tM1 && GAtM2.GetComponent<Image>().sprite == ga01tM0 && 
            GAtM3.GetComponent<Image>().sprite == ga01tM1 && GAtM4.GetComponent<Image>().sprite == ga01tM4 ){
            boOFF(); boxEN(); tokeiKAI = 1;
            audioSource.PlayOneShot(tokeiOKPlayer);
            Invoke("TMP1",1f); //演出
            Invoke("TMP2",2.6f); //さすよーん
            Invoke("TMP3",4.5f); //みせる
        }
    }
}
