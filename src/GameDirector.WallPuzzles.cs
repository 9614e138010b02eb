/*
 * Runs the click handlers for several room puzzles: digit wheels that step from 0 to 9 and back,
 * item pickups, and view changes that swap the sprite on ga001. A digit wheel stores its value
 * either in a sprite (the clock) or in an int array (the two shelf boxes). After each tap the code
 * checks the full combination. On a match it calls boOFF and boxEN, plays a sound, sets a KAI flag
 * and schedules follow-up methods by name with Invoke at staggered delays; the last of these calls
 * boON and boxENon. Shared state includes onitem (the held item's name), the item2 pickup flags,
 * LANtoJE (language) and boSjo, which each view sets.
 */
using UnityEngine;

public partial class GameDirector : MonoBehaviour
{

	//時計ボタン配置
	public void TMbo1() {
		// Each tap moves this clock digit one step along ga01tM0…ga01tM9, and ga01tM9 wraps back
		// to ga01tM0. For example, ga01tM3 becomes ga01tM4. If the sprite is not one of the ten,
		// no branch matches and the digit stays as it is.
		audioSource.PlayOneShot(tPPlayer);
		if(GAtM1.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM0){
			GAtM1.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM1;
		} else if(GAtM1.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM1){
			GAtM1.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM2;
		} else if(GAtM1.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM2){
			GAtM1.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM3;
		} else if(GAtM1.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM3){
			GAtM1.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM4;
		} else if(GAtM1.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM4){
			GAtM1.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM5;
		} else if(GAtM1.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM5){
			GAtM1.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM6;
		} else if(GAtM1.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM6){
			GAtM1.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM7;
		} else if(GAtM1.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM7){
			GAtM1.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM8;
		} else if(GAtM1.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM8){
			GAtM1.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM9;
		}else if(GAtM1.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM9){
			GAtM1.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM0;
		}

		// This runs after the sprite has changed, so tokei1PASS sees the new digit. It also runs
		// when no branch matched.
		tokei1PASS();
	}
	/// <summary>
	/// Works the same way as TMbo1, but on GAtM4. The four wheel handlers differ only in which
	/// image they step.
	/// </summary>
	public void tMbo4() {
		audioSource.PlayOneShot(tPPlayer);
		if(GAtM4.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM0){
			GAtM4.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM1;
		} else if(GAtM4.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM1){
			GAtM4.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM2;
		} else if(GAtM4.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM2){
			GAtM4.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM3;
		} else if(GAtM4.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM3){
			GAtM4.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM4;
		} else if(GAtM4.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM4){
			GAtM4.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM5;
		}else if(GAtM4.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM5){
			GAtM4.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM6;
		}else if(GAtM4.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM6){
			GAtM4.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM7;
		}else if(GAtM4.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM7){
			GAtM4.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM8;
		}else if(GAtM4.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM8){
			GAtM4.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM9;
		}else if(GAtM4.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM9){
			GAtM4.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM0;
		}
		tokei1PASS();
	}
	public void TMbo2() {
		audioSource.PlayOneShot(tPPlayer);
		if(GAtM2.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM0){
			GAtM2.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM1;
		} else if(GAtM2.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM1){
			GAtM2.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM2;
		} else if(GAtM2.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM2){
			GAtM2.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM3;
		} else if(GAtM2.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM3){
			GAtM2.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM4;
		} else if(GAtM2.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM4){
			GAtM2.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM5;
		}else if(GAtM2.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM5){
			GAtM2.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM6;
		}else if(GAtM2.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM6){
			GAtM2.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM7;
		}else if(GAtM2.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM7){
			GAtM2.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM8;
		}else if(GAtM2.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM8){
			GAtM2.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM9;
		}else if(GAtM2.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM9){
			GAtM2.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM0;
		}
		tokei1PASS();
	}
	public void tMbo3() {
		audioSource.PlayOneShot(tPPlayer);
		if(GAtM3.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM0){
			GAtM3.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM1;
		} else if(GAtM3.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM1){
			GAtM3.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM2;
		} else if(GAtM3.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM2){
			GAtM3.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM3;
		} else if(GAtM3.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM3){
			GAtM3.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM4;
		} else if(GAtM3.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM4){
			GAtM3.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM5;
		}else if(GAtM3.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM5){
			GAtM3.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM6;
		}else if(GAtM3.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM6){
			GAtM3.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM7;
		}else if(GAtM3.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM7){
			GAtM3.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM8;
		}else if(GAtM3.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM8){
			GAtM3.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM9;
		}else if(GAtM3.GetComponent<UnityEngine.UI.Image>().sprite==ga01tM9){
			GAtM3.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM0;
		}
		tokei1PASS();
	}


	//時計呼び出し
	public void TokeiM1() {
		// Shows the clock close-up. GAdenti1 appears only while tokeiDire is 0, which is the state
		// Denti1 sets when the battery goes back in.
		bokesi();
		audioSource.PlayOneShot(idoPlayer);
		boSjo=1;
		ga001.GetComponent<UnityEngine.UI.Image>().sprite = ga01tokeiYBX;
		denti1.SetActive(true);
		if(tokeiDire==0){GAdenti1.SetActive(true);}
	}
	/// <summary>
	/// Every time this view opens, all four wheels reset to ga01tM0, so digits set on an earlier
	/// visit are lost.
	/// </summary>
	public void TokeiG1() {
		bokesi();
		audioSource.PlayOneShot(idoPlayer);
		boSjo=1;
		ga001.GetComponent<UnityEngine.UI.Image>().sprite = ga01tokeiPASS;
		ga001F1.GetComponent<UnityEngine.UI.Image>().sprite = ga01tokeiPASS1;
		GAtM1.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM0;
		GAtM2.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM0;
		GAtM3.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM0;
		GAtM4.GetComponent<UnityEngine.UI.Image>().sprite  = ga01tM0;
		ga001F1.SetActive(true);
		TM1bo1.SetActive(true);
		TM2bo2.SetActive(true);
		TMbo3.SetActive(true);
		TMbo4.SetActive(true);
		GAtM1.SetActive(true);
		GAtM2.SetActive(true);
		GAtM3.SetActive(true);
		GAtM4.SetActive(true);
		SERIHU2x("あれ？今何時だっけ？？");
	}


	//棚の箱ボタン配置

	public void Tana1() {
		// tana1KAI is 0 until tANA1PASS finds the code. Until then, clicking opens the keypad.
		// After that, clicking opens the drawer.
		if(tana1KAI==0){
			bokesi();
			SERIHU2x("むむ、□に４？");
			// No button changes index 0, so this reset is what keeps the hako1Pnum[0]==0 test in
			// tANA1PASS true.
			hako1Pnum[0]=0; hako1Pnum[1]=0; hako1Pnum[2]=0; hako1Pnum[3]=0;
			audioSource.PlayOneShot(idoPlayer);
			ga001.GetComponent<UnityEngine.UI.Image>().sprite = ga01PASS;
			xT1s1.text = "0";
			xT1s2.text = "0";
			xT1s3.text = "0";
	        T1s1.SetActive(true);
			T1s2.SetActive(true);
			T1s3.SetActive(true);
			TANA1bo1.SetActive(true);
			TANA1bo2.SetActive(true);
			TANA1bo3.SetActive(true);
			boSjo=2;
		}else{
			tana1.SetActive(false);
			audioSource.PlayOneShot(hikiAOPlayer);
			// item2[1] is set to 1 by TanaN1. The knife hotspot and the full-drawer sprite appear
			// only while it is still 0.
			if(item2[1]==0){
				tanaN1.SetActive(true);
				GAtana1.GetComponent<UnityEngine.UI.Image>().sprite = ga01tanaXX;
				GAtana1.SetActive(true);
			}else{
				GAtana1.GetComponent<UnityEngine.UI.Image>().sprite = ga01tanaBX;
				GAtana1.SetActive(true);
			}
			
		}
	}
	/// <summary>
	/// Picks up the knife. It sets onitem and marks item2[1], so later visits through Tana1 show
	/// the empty drawer. The pickup lines appear only when LANtoJE is 0.
	/// </summary>
	public void TanaN1() {
		tanaN1.SetActive(false);
		GAtana1.GetComponent<UnityEngine.UI.Image>().sprite = ga01tanaBX;
		GAtana1.SetActive(true);
		onitem = "ナイフ";
		if(LANtoJE==0)
		{
			SERIHUx("大きなナイフを手にいれた");
			SERIHU2x("切れ味スゴそうだ・・・");
		}
		itemhiyo();
		itemire(1,simage1);
		item2[1]=1;
	}
	/// <summary>
	/// suzi is 1, 2 or 3, passed by the tANA1bo wrappers. Each call adds one and wraps 9 to 0; for
	/// example, a wheel at 4 becomes 5.
	/// </summary>
	public void tANA1PASS(int suzi) {
		audioSource.PlayOneShot(giaPlayer);
		if(hako1Pnum[suzi]==9){hako1Pnum[suzi]=0;}else{hako1Pnum[suzi] = hako1Pnum[suzi] + 1;}
		xT1s1.text = hako1Pnum[1].ToString() ;
		xT1s2.text = hako1Pnum[2].ToString() ;
		xT1s3.text = hako1Pnum[3].ToString() ;
		// The combination is 5-6-3 on wheels 1–3. It is tested after every tap, so the match fires
		// on whichever tap lands the last correct digit.
		if(hako1Pnum[0]==0 && hako1Pnum[1]==5 && hako1Pnum[2]==6 && hako1Pnum[3]==3){
			boOFF();
			boxEN();
			audioSource.PlayOneShot(OKballPlayer);
			tana1KAI=1;
			// Invoke looks these methods up by name, so renaming TK1 or TK2 breaks the sequence
			// without a compile error. The delays count from this call: input stays off until TK2
			// runs 3 s later.
			Invoke("TK1", 1.5f);
			Invoke("TK2", 3f);
		}
		
	}
	/// <summary>
	/// First step of the unlock: returns to the shelf view with the tana1 and CMhe hotspots active.
	/// </summary>
	public void TK1() {
		bokesi();
		boSjo=0;
		audioSource.PlayOneShot(idoPlayer);
		idoRLkesi();
		ga001.GetComponent<UnityEngine.UI.Image>().sprite = ga01tanaAX;
		tana1.SetActive(true);
		CMhe.SetActive(true);
	}
	/// <summary>
	/// Second step: shows the open drawer with the knife, then turns input back on with boON and
	/// boxENon.
	/// </summary>
	public void TK2() {
		audioSource.PlayOneShot(hikiAOPlayer);
		tanaN1.SetActive(true);
		GAtana1.GetComponent<UnityEngine.UI.Image>().sprite = ga01tanaXX;
		GAtana1.SetActive(true);
		boON();
		boxENon();
		SERIHU2x("よし、開いたぞ！");
	}
	public void tANA1bo3() {
		tANA1PASS(3);
	}
	public void tANA1bo1() {
		tANA1PASS(1);
	}
	public void tANA1bo2() {
		tANA1PASS(2);
	}

	//電池のデザイン選択
	public void Denti1() {
		// tokeiDire is 1 once the battery has been taken out of the clock. Putting it back needs
		// the battery to be the held item. Taking it out stores it in item slot 0.
		if(tokeiDire==1) {
			if(onitem=="電池"){
				denti1.SetActive(true);
				GAdenti1.SetActive(true);
				tokeiDire=0;
				itemgousei();
				audioSource.PlayOneShot(CHAPlayer);
			}
		}else{
			GAdenti1.SetActive(false);
			tokeiDire=1;
			onitem = "電池";
			if(LANtoJE==0)
			{
				SERIHUx("電池を手にいれた");
				SERIHU2x("別のものにも使えるかな？");
			}
			itemhiyo();
			itemire(0,simage0);
			item2[0]=1;
		}
	}

	//テレビページ送り　リモコンの電池が入ってなかったらエラー
	public void tV2() {
		if(onitem=="リモコン２") {
			audioSource.PlayOneShot(monPPlayer);
			// Whether ga001F2 is active tells "screen on" apart from "screen off". When off, the
			// next press turns it on at ga02tv01.
			if(ga001F2.activeSelf) {
				if(ga001F2.GetComponent<UnityEngine.UI.Image>().sprite==ga02tv01) {
					ga001F2.GetComponent<UnityEngine.UI.Image>().sprite = ga02tv02;
					ga001F2.SetActive(true);
					SERIHU2x("色んなりんごの重さだ");
				} else if(ga001F2.GetComponent<UnityEngine.UI.Image>().sprite==ga02tv02) {
					ga001F2.GetComponent<UnityEngine.UI.Image>().sprite = ga02tv03;
					ga001F2.SetActive(true);
					SERIHU2x("ここの周辺地図かな");
				} else if(ga001F2.GetComponent<UnityEngine.UI.Image>().sprite==ga02tv03) {
					ga001F2.GetComponent<UnityEngine.UI.Image>().sprite = ga02tv04;
					ga001F2.SetActive(true);
					SERIHU2x("・・・壊れて無いよね？");
				} else if(ga001F2.GetComponent<UnityEngine.UI.Image>().sprite==ga02tv04 || ga001F2.GetComponent<UnityEngine.UI.Image>().sprite==ga02tv04M || ga001F2.GetComponent<UnityEngine.UI.Image>().sprite==ga02tv04R) {
					ga001F2.SetActive(false);
					SERIHU2x("チャンネルはこれで全部みたいだ");
				}
			} else {
				ga001F2.GetComponent<UnityEngine.UI.Image>().sprite = ga02tv01;
				ga001F2.SetActive(true);
				SERIHU2x("むむ、これは・・・");
			}
			
		}else if(onitem=="緑の鍵") {
			// The overlay is applied only over the plain ga02tv04 sprite with the screen on. A
			// variant that is already showing is not replaced.
			if(ga001F2.GetComponent<UnityEngine.UI.Image>().sprite==ga02tv04 && ga001F2.activeSelf) {
				ga001F2.GetComponent<UnityEngine.UI.Image>().sprite = ga02tv04M;
				ga001F2.SetActive(true);
				SERIHU2x("わ！文字も隠れてたぞ！");
			}
		}else if(onitem=="赤シート") {
			if(ga001F2.GetComponent<UnityEngine.UI.Image>().sprite==ga02tv04 && ga001F2.activeSelf) {
				ga001F2.GetComponent<UnityEngine.UI.Image>().sprite = ga02tv04R;
				ga001F2.SetActive(true);
				SERIHU2x("数字だ！これは大発見！！");
			}
		}else if(onitem=="リモコン"){
			SERIHU2x("電池入れなきゃ無理か・・・");
		}else{
			if(!ga001F2.activeSelf){
				SERIHUx("大きいテレビだ！");
				SERIHU2x("え〜っと、リモコンは・・・");
			}
		}
	}

	//電動リフト
	public void DDD1() {
		// DDD1, DDD2 and DDD3 are the steps Ue2 schedules at 1.7 s, 3.5 s and 3.7 s.
		ga001.GetComponent<UnityEngine.UI.Image>().sprite  = ga02DRue2;
		SERIHU2x("それいけっ！");
	}
	public void DDD2() {
		ga001.GetComponent<UnityEngine.UI.Image>().sprite  = ga02A;
		// The rope overlay shows only until TanaRbo2 has cut it and Nkai1 has set nawa2KAI.
		if(nawa2KAI==0){
			ga001F1.GetComponent<UnityEngine.UI.Image>().sprite  = ga02ZENnawa;
			ga001F1.SetActive(true);
		}
		TV2.SetActive(true);
		ue2.SetActive(true);
		tanaL2.SetActive(true);
		tanaR2.SetActive(true);
		boOFF();
		SHdrone.SetActive(true);
		gaRDga.GetComponent<UnityEngine.UI.Image>().sprite  = gaDR03ue1;
		gaRDga.SetActive(true);
		Ashdr.Play("Ashdr");
	}
	public void DDD3() {
		DRre.SetActive(true);
        DRue2.SetActive(true);
	}
	public void Ue2() {
		// The lift runs only when the held item is one of these two names. Any other item only
		// gives the "out of reach" lines.
		if(onitem=="スマドロ" || onitem=="スマドロ２") {
			bokesi();
			ga001.GetComponent<UnityEngine.UI.Image>().sprite  = ga02DRue1;
			boOFF();
			boxEN();
			audioSource.PlayOneShot(dr01Player);
			audioSource.PlayOneShot(dr02Player);
			Invoke("DDD1", 1.7f);
			Invoke("DDD2", 3.5f);
			Invoke("DDD3", 3.7f);
		}else{
			SERIHU.SetActive(false);
			wSERIHU.SetActive(false);
			wSERIHU2.SetActive(false);
			SERIHUx("届きそうにない・・・");
			SERIHU2x("手入れが大変そうだなぁ");
		}
	}
	public void TanaL2() {
		bokesi();
		audioSource.PlayOneShot(idoPlayer);
		idoRLkesi();
		ga001.GetComponent<UnityEngine.UI.Image>().sprite  = ga02tanaL;
		tanaLbo2.SetActive(true);
		boSjo=0;
	}
	public void TanaR2() {
		bokesi();
		audioSource.PlayOneShot(idoPlayer);
		idoRLkesi();
		ga001.GetComponent<UnityEngine.UI.Image>().sprite = ga02tanaR;
		tanaRbo2.SetActive(true);
		// The rope over the right shelf stays until nawa2KAI becomes 1.
		if(nawa2KAI==0){
			ga001F1.GetComponent<UnityEngine.UI.Image>().sprite = ga02NAWA1;
			ga001F1.SetActive(true);
		}
		boSjo=0;
	}
	public void Hidari3() {
		bokesi();
		audioSource.PlayOneShot(idoPlayer);
		idoRLkesi();
		ga001.GetComponent<UnityEngine.UI.Image>().sprite = ga03tana0;
		boSjo=0;
		tell3.SetActive(true);
		torii3.SetActive(true);
		pass3.SetActive(true);
	}

	public void E3() {
		bokesi();
		audioSource.PlayOneShot(idoPlayer);
		idoRLkesi();
		ga001.GetComponent<UnityEngine.UI.Image>().sprite = ga03e;
		boSjo=0;
		SERIHU2x("おっ！ナイスなポスター！");
	}
	public void Tobira3() {
		bokesi();
		audioSource.PlayOneShot(idoPlayer);
		idoRLkesi();
		ga001.GetComponent<UnityEngine.UI.Image>().sprite = ga03tobiraA;
		nobu3.SetActive(true);
		boSjo=0;
	}
	public void Pass3() {
		// This follows the same pattern as Tana1. tana4KAI switches the click from the five-entry
		// keypad to opening the box, and item2[4] decides whether the phone is still inside.
		if(tana4KAI==0){
			bokesi();
			SERIHU2x("りんごに関係するのかな？");
			audioSource.PlayOneShot(idoPlayer);
			boSjo=1;
			ga001.GetComponent<UnityEngine.UI.Image>().sprite = ga03PASS;
			// Index 0 has no button. Resetting it keeps the hako4Pnum[0]==0 test in TANA4PASS
			// true.
			hako4Pnum[0]=0;hako4Pnum[1]=0;hako4Pnum[2]=0;hako4Pnum[3]=0;hako4Pnum[4]=0;
			
			xAml1.text = hako4Pnum[1].ToString();
			xAml2.text = hako4Pnum[2].ToString();
			xAml3.text = hako4Pnum[3].ToString();
			xAml4.text = hako4Pnum[4].ToString();

			Ambo1.SetActive(true);
			Ambo2.SetActive(true);
			Ambo3.SetActive(true);
			Ambo4.SetActive(true);
			Aml1.SetActive(true);
			Aml2.SetActive(true);
			Aml3.SetActive(true);
			Aml4.SetActive(true);
		}else{
			audioSource.PlayOneShot(hikiAOPlayer);
			// item2[4] is set by Sumaho3. Until then, the phone hotspot is shown with the box.
			if(item2[4]==0){
				GAtana3.GetComponent<UnityEngine.UI.Image>().sprite  = ga03tanaX;
				GAtana3.SetActive(true);
				sumaho3.SetActive(true);
			}else{
				GAtana3.GetComponent<UnityEngine.UI.Image>().sprite = ga03tanaK;
				GAtana3.SetActive(true);
			}
		
		}
	}
	public void Torii3() {
		bokesi();
		audioSource.PlayOneShot(idoPlayer);
		boSjo=1;
		ga001.GetComponent<UnityEngine.UI.Image>().sprite = ga03toriXX;
		SERIHUx("金と銀の鳥オブジェだ");
		SERIHU2x("・・・高価そうだな〜");
	}
	public void Tell3() {
		bokesi();
		audioSource.PlayOneShot(idoPlayer);
		boSjo=1;
		ga001.GetComponent<UnityEngine.UI.Image>().sprite = ga03tell;
		call3.SetActive(true);
		SERIHUx("部屋から出られないし、苦情・・・");
		SERIHU2x("いやいや！「相談」してみようかな・・・");
	}
	/// <summary>
	/// Replaces the call button with a yes/no prompt and turns the other buttons off. LANtoJE
	/// selects the text: 0, 2 and 3 have their own strings, and any other value, including 1, gets
	/// the English one.
	/// </summary>
	public void Call3() {
		audioSource.PlayOneShot(tell1Player);
		boOFF();
		call3.SetActive(false);
		itemYES.SetActive(true);
		itemNO.SetActive(true);
		if(LANtoJE==0){xitemLA.text = "フロントへ電話しますか？";}
		else if(LANtoJE==2){xitemLA.text = "你想打电话给前台吗？";}
		else if(LANtoJE==3){xitemLA.text = "프런트에 전화 하시겠습니까?";}
		else              {xitemLA.text = "Do you call?";}
		witemLA.SetActive(true);
		itemLA.SetActive(true);
	}
	public void Nobu3() {
		bokesi();
		audioSource.PlayOneShot(idoPlayer);
		ga001.GetComponent<UnityEngine.UI.Image>().sprite = ga03nobuA;
		nobuT3.SetActive(true);
		boSjo=2;
		// The goal line is set directly here, and only for LANtoJE 0.
		if(LANtoJE==0){
			xSERIHU.text = "よし！絶対脱出するぞ！！";
			SERIHU.SetActive(true);
			wSERIHU.SetActive(true);
		}
	}

	//金庫ボックスパスワード
	public void T3K1() {
		// T3K1, T3K2 and T3K3 are the steps TANA4PASS schedules at 1.5 s, 3 s and 3.4 s. T3K3
		// turns input back on.
		bokesi();
		ga001.GetComponent<UnityEngine.UI.Image>().sprite = ga03tana0;
		boSjo=0;
		tell3.SetActive(true);
		torii3.SetActive(true);
		pass3.SetActive(true);
	}
	public void T3K2() {
		GAtana3.GetComponent<UnityEngine.UI.Image>().sprite = ga03tanaX;
		audioSource.PlayOneShot(hikiAOPlayer);
		GAtana3.SetActive(true);
		sumaho3.SetActive(true);
	}
	public void T3K3() {
		boON();
		boxENon();
	}
	/// <summary>
	/// suzi is 1 to 4, passed by the ambo wrappers. Each wheel wraps 9 to 0, the same way as in
	/// tANA1PASS.
	/// </summary>
	public void TANA4PASS(int suzi) {
		audioSource.PlayOneShot(x5boxPlayer);
		if(hako4Pnum[suzi]==9){hako4Pnum[suzi]=0;}else{hako4Pnum[suzi] = hako4Pnum[suzi] + 1;}
		xAml1.text = hako4Pnum[1].ToString();
		xAml2.text = hako4Pnum[2].ToString();
		xAml3.text = hako4Pnum[3].ToString();
		xAml4.text = hako4Pnum[4].ToString();
		//ボックスのパスワードをチェック
		if(hako4Pnum[0]==0 && hako4Pnum[1]==4 && hako4Pnum[2]==6 && hako4Pnum[3]==0 && hako4Pnum[4]==0){
			boOFF();			//選択ボックスを一時的にすべて使用禁止にする
			boxEN();			//解除用ボタンだけは有効化
			tana4KAI=1;
			audioSource.PlayOneShot(shOKPlayer);
			Invoke("T3K1", 1.5f);
			Invoke("T3K2", 3f);
			Invoke("T3K3", 3.4f);
		}
	}
	public void ambo1() {
		TANA4PASS(1);
	}
	public void ambo2() {
		TANA4PASS(2);
	}
	public void ambo3() {
		TANA4PASS(3);
	}
	public void ambo4() {
		TANA4PASS(4);
	}

	//隣の部屋2　紐切る
	public void Nkai1() {
		ga001F1.SetActive(false);
		nawa2KAI=1;
	}
	public void Nkai2() {
		boON();
		boxENon();
	}

	//隣の部屋2　リモコン
	public void TanaRbo2() {
		// Before the rope is cut, only the knife opens this shelf. After it is cut, every click
		// opens it, and the remote is shown while item2[2] is still 0.
		if(nawa2KAI==0){
			if(onitem=="ナイフ"){
				boOFF();
				boxEN();
				ga001F1.GetComponent<UnityEngine.UI.Image>().sprite  = ga02NAWA2;
				audioSource.PlayOneShot(CUTPlayer);
				SERIHU2x("ズバッ！っとな");
				Invoke("Nkai1", 1.7f);
				Invoke("Nkai2", 2f);
			}else{
				audioSource.PlayOneShot(TnoPlayer);
				SERIHU2x("う〜ん、紐で縛られてて開かないな");
			}
		}else{
			bokesi();
			audioSource.PlayOneShot(TopPlayer);
			ga001.GetComponent<UnityEngine.UI.Image>().sprite  = ga02tanaRK;
			if(item2[2]==0){
				rimocon2.SetActive(true);
				GArimocon.SetActive(true);
			}
		}
	}
	/// <summary>
	/// Picks up the remote as "リモコン", the name tV2 treats as having no battery. The shown code does
	/// not set "リモコン２".
	/// </summary>
	public void Rimocon2() {
		bokesi();
		onitem = "リモコン";
		if(LANtoJE==0)
		{
			SERIHUx("リモコンを手にいれた");
			SERIHU2x("あれ？ 電池が入ってない！？");
		}
		itemhiyo();
		itemire(2,simage2);
		item2[2]=1;
	}
	public void TanaLbo2() {
		// kagi2KAI is checked first, so after one unlock the key is no longer needed. The unlock
		// click itself only starts the timed steps mk2ac1 and mk2ac2. It does not set tanaLO2.
		if(kagi2KAI==1){
			ga001.GetComponent<UnityEngine.UI.Image>().sprite  = ga02tanaLK;
			bokesi();
			audioSource.PlayOneShot(TopPlayer);
			tanaLO2.SetActive(true);
		}else if(onitem=="緑の鍵") {
			kagi2KAI=1;
			boOFF();
			bokesi();
			SERIHU2x("ガチャ！っとな");
			audioSource.PlayOneShot(CHAPlayer);
			ga001F1.GetComponent<UnityEngine.UI.Image>().sprite  = ga02tanaLmk1;
			ga001F1.SetActive(true);
			Invoke("mk2ac1", 1.5f);
			Invoke("mk2ac2", 3f);
		}else{
			audioSource.PlayOneShot(TnoPlayer);
			SERIHU2x("鍵が無いと開かなそうだ");
		}
	}


	//隣の部屋3　スマ ド ロ１
	public void Sumaho3() {
		// Picks up the phone into item slot 4 and shows the emptied box sprite.
		sumaho3.SetActive(false);
		GAtana3.GetComponent<UnityEngine.UI.Image>().sprite = ga03tanaK;
		onitem = "スマホ";
		if(LANtoJE==0)
		{
			SERIHUx("携帯端末を手に入れた");
			SERIHU2x("いわゆる、ス・マ・ホ");
		}
		itemhiyo();
		itemire(4,simage4);
		item2[4]=1;
	}

	/// <summary>
	/// SHPc1 to SHPc5 each set one stage of the phone screen: label text, hiding the labels,
	/// showing images and playing animations, and finally making six buttons interactable.
	/// </summary>
	public void SHPc1()
	{
		xSPla1.text = "-";    xSPla2.text = "O";    xSPla3.text = "K";    xSPla4.text = "-";
	}
	public void SHPc2()
	{
		SPla1.SetActive(false); SPla2.SetActive(false);
		SPla3.SetActive(false); SPla4.SetActive(false);
		Asma1.Play("Bsma01");
		GAsma02.GetComponent<UnityEngine.UI.Image>().sprite  = gaDR001;
	}
	public void SHPc3()
	{
		GAsma05.GetComponent<UnityEngine.UI.Image>().sprite  = gaSHbatu;
		GAsma05.SetActive(true);
        GAsma02.SetActive(true);
		Asma5.Play("Asma05");
		Asma2.Play("Asma02");
		GAsma01.SetActive(false);
	}
	public void SHPc4()
	{
		// A LANtoJE value outside 0–3 leaves the GAsma01 sprite unchanged. The buttons and GAsma01
		// are still activated.
		if(LANtoJE==0)
		{
			GAsma01.GetComponent<UnityEngine.UI.Image>().sprite  = gaDR001mJ;
		}
		else if(LANtoJE==1)
		{
			GAsma01.GetComponent<UnityEngine.UI.Image>().sprite  = gaDR001mE;
		}
		else if(LANtoJE==2)
		{
			GAsma01.GetComponent<UnityEngine.UI.Image>().sprite  = gaDR001mC;
		}
		else if(LANtoJE==3)
		{
			GAsma01.GetComponent<UnityEngine.UI.Image>().sprite  = gaDR001mK;
		}
		SHbo1.SetActive(true); SHbo2.SetActive(true); SHbo3.SetActive(true);
		SHbo4.SetActive(true); SHbatu.SetActive(true); GAsma01.SetActive(true);
		Asma1.Play("Asma01");
	}
	public void SHPc5()
	{
		xSHbatu.interactable = true; xSHbo1.interactable = true;
		xSHbo2.interactable = true; xSHbo3.interactable = true;
		xSHbo4.interactable = true; xSHre.interactable = true;
	}

}
