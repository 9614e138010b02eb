/*
 * Toggles a credits panel, triggers interstitial ads and handles picking up a red-sheet item.
 * SmaCre has two branches chosen by CreINT: at 0 it plays animations and shows the SHbo buttons,
 * otherwise it shows the credits list. SmaC3bo sets CreINT to 1, so the next SmaCre call returns
 * to the list. Localized sprites are picked by LANtoJE, and any value other than 0, 2 or 3 gets
 * the e sprite. Resuming from pause requests interstitial 0.
 */
using UnityEngine;
using UnityEngine.UI;
using System;//文字列検索

public partial class GameDirector : MonoBehaviour
{
    public void SmaC3bo()
    {//お前を選択肢した時呼ばれる処理
        SHboN();
        audioSource.PlayOneShot(SHboPlayer);//SEの再生
        // Makes the next SmaCre call restore the credits list instead of replaying the animations.
        CreINT = 1;
        SHbatu.SetActive(true);
        smaCre.SetActive(true);
        GAsma03.GetComponent<Image>().sprite = SHgaC3;
        if (LANtoJE == 0)
        { GAsma04.GetComponent<Image>().sprite = SHgaC3j; }
        else if (LANtoJE == 3)
        { GAsma04.GetComponent<Image>().sprite = SHgaC3k; }
        else if (LANtoJE == 2)
        { GAsma04.GetComponent<Image>().sprite = SHgaC3c; }
        else
        { GAsma04.GetComponent<Image>().sprite = SHgaC3e; }
    }

    public void SmaCre()
    {//クレジット表示ボタンを選択肢した時呼ばれる処理
        audioSource.PlayOneShot(SHboPlayer);//SEの再生
        if (CreINT == 0)
        {
            SHboN();
            Asma3.Play("Bsma03");
            Asma4.Play("Bsma04");
            AsmaD.Play("BsmaD");
            SHbo1.SetActive(true);//今の所持金で買えるアイテムをT
            SHbo2.SetActive(true);
            SHbo3.SetActive(true);
            SHbo4.SetActive(true);
            SHbatu.SetActive(true);
        }
        else
        {
            // After this reset, pressing SmaCre again takes the animation branch.
            CreINT = 0;
            SHboN();
            GAsma03.GetComponent<Image>().sprite = SHgaC;//アニメーションがダメだったので代わりのイメージ
            smaCre.SetActive(true);
            smaC1bo.SetActive(true);
            smaC2bo.SetActive(true);
            smaC3bo.SetActive(true);
            if (LANtoJE == 0)
            {
                GAsma04.GetComponent<Image>().sprite = SHgaCj;//アニメーションがダメだったので代わりのイメージ
            }
            else if (LANtoJE == 3)
            {
                GAsma04.GetComponent<Image>().sprite = SHgaCk;
            }
            else if (LANtoJE == 2)
            {
                GAsma04.GetComponent<Image>().sprite = SHgaCc;
            }
            else
            {
                GAsma04.GetComponent<Image>().sprite = SHgaCe;
            }
        }
    }

    public void cMhe()
    {
        SERIHU2x("えっ？CM！！？");
        interstitialUtility.playMovieInterstitial();
    }

    public void Seet5()
    {
        seet5.SetActive(false);
        GAcuS.SetActive(false);
        onitem = "赤シート";
        // Messages appear only when LANtoJE is 0, so other languages show no text for this pickup.
        if (LANtoJE == 0)
        {
            SERIHUx("赤い下敷きを手に入れた");
            SERIHU2x("テスト勉強が捗りそうなヤツだ");
        }
        itemhiyo();
        // Index 6 is used for both the icon slot and the item2 flag.
        itemire(6, simage6);
        item2[6] = 1;
    }

    void onStartPlaying(string appId, string adnetworkKey)
    {
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {// ポーズ状態
        }
        else
        {// ポーズから戻ってきた状態
            // Runs on each return from the background, while pausing itself does nothing.
            ShowAdfurikunIntersAd(0);
        }
    }

    /*
	 * インタースティシャルを表示
	 */
    public void ShowAdfurikunIntersAd(int index)
    {

        // If the object or its component is missing, nothing is shown and no error is raised.
        GameObject obj = GameObject.Find("AdfurikunUtility");
        if (obj != null)
        {
            AdfurikunUtility adUtility = obj.GetComponent<AdfurikunUtility>();
            if (adUtility != null)
            {
                adUtility.showIntersAd(gameObject, index);
            }
        }
    }
}
