/*
 * Runs a step-by-step drone flight sequence inside GameDirector, along with a few handlers for a
 * door, a shelf and a phone screen. The turn handler dRrbo and the forward handler dRfbo read and
 * advance the shared integer DRfly. They swap sprites on gaDRga2 and gaDRga3 and schedule
 * follow-up methods with Invoke at fixed delays, so each step plays sounds, then shows its
 * message, then brings the buttons back. The message methods write to xDRw1 and xDRw2 in one of
 * four languages picked by LANtoJE (0 Japanese, 1 English, 2 Chinese, 3 Korean) and show or hide
 * the window objects DRw1, DRw2, wDRw1 and wDRw2. When DRfly reaches 10, dRfbo puts an item into
 * the inventory slot returned by itemhenkaXsX and sets zinKAI to 1, which blocks the idle-start
 * branch of dRfbo while it stays 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

using UnityEngine.UI;
public partial class GameDirector : MonoBehaviour
{
    /// <summary>
    /// Handles a press of the right-turn button. The controls are hidden at once. For DRfly 1 to 5
    /// the step advances by one and the next fork's message and buttons are scheduled. DRfly 6
    /// leads to the dead end instead. Timeline for DRfly 1: press at 0s, buttons removed and flight
    /// sounds at 0.7s, DRgaAC1 at 1.3s, DRflyseY0 text at 2.5s, and DRflybo brings the buttons back
    /// at 3.5s.
    /// </summary>
    public void dRrbo()
    {
        audioSource.PlayOneShot(drBOlayer);

        // DRre stays hidden while the step plays out. Only DRflybo or DRflyse11 turns it back on.
        DRre.SetActive(false);

        AdrR.Play("PdrR");
        DRlbo.SetActive(false);
        DRw1.SetActive(false);
        DRw2.SetActive(false);
       wDRw1.SetActive(false);
       wDRw2.SetActive(false);

        // Only the right button is made non-interactable here, so a second press during the
        // animation can't start another step. It stays visible while PdrR plays until DRflybokesi
        // removes it 0.7s later, and DRflybo re-enables it.
        xDRrbo.interactable = false;
        // Invoke finds its target by the method name string, so renaming any scheduled method in
        // this file breaks the schedule with no compile error.
        Invoke("DRflybokesi", 0.7f);



        // Odd DRfly values swap the gaDRga3 image and call DRgaAC1; even values swap gaDRga2 and
        // call DRgaAC2. Each branch writes 2 into DRrood at the current DRfly index before
        // incrementing it. For DRfly 0 or 7 and above, only the hiding above runs, and this method
        // schedules nothing to bring the buttons back.
        if (DRfly == 1)
        {
          gaDRga3.GetComponent<Image>().sprite = gaDR06no4; //ノ
            Invoke("DRgaAC1", 1.3f);
            // Worked case: entering with DRfly 1 stores DRrood[1] = 2 and leaves DRfly at 2, so
            // the next right press takes the branch below and stores DRrood[2].
            DRrood[1]=2;
            DRfly = 2;
            // The message comes at 2.5s and the buttons at 3.5s, so the text is on screen a second
            // before the player can choose again.
            Invoke("DRflyseY0", 2.5f);
            Invoke("DRflybo", 3.5f);
        }
        else if (DRfly == 2)
        {
          gaDRga2.GetComponent<Image>().sprite = gaDR06no6; //ノの右
            Invoke("DRgaAC2", 1.3f);
            DRrood[2]=2;
            DRfly = 3;
            Invoke("DRflyseY1", 2.5f);
            Invoke("DRflybo", 3.5f);
        }
        else if (DRfly == 3)
        {
          gaDRga3.GetComponent<Image>().sprite = gaDR06no8; //ノ
            Invoke("DRgaAC1", 1.3f);
            DRrood[3]=2;
            DRfly = 4;
            Invoke("DRflyseY2", 2.5f);
            Invoke("DRflybo", 3.5f);
        }
        else if (DRfly == 4)
        {
          gaDRga2.GetComponent<Image>().sprite = gaDR06no3; //ノの右
            Invoke("DRgaAC2", 1.3f);
            DRrood[4]=2;
            DRfly = 5;
            Invoke("DRflyseY3", 2.5f);
            Invoke("DRflybo", 3.5f);
        }
        else if (DRfly == 5)
        {
          gaDRga3.GetComponent<Image>().sprite = gaDR06no10; //ノ
            Invoke("DRgaAC1", 1.3f);
            DRrood[5]=2;
            DRfly = 6;
            Invoke("DRflyseY4", 2.5f);
            Invoke("DRflybo", 3.5f);
        }
        else if (DRfly == 6)
        {
          // Sixth right press: gaDRga2 gets gaDR06no11, which dRfbo recognises as the dead end and
          // uses to close the whole drone view.
          gaDRga2.GetComponent<Image>().sprite = gaDR06no11;
          // No DRflybo is scheduled on this path, so both turn buttons stay hidden. Only DRre
          // comes back, through DRflyse11.
          DRfbo.SetActive(false);
          Invoke("DRgaAC2", 1.3f);
          Invoke("DRflyse11", 1.5f);
          // All six DRrood entries are cleared, including index 0, which this method never sets.
          DRrood[0]=0;
          DRrood[1]=0;
          DRrood[2]=0;
          DRrood[3]=0;
          DRrood[4]=0;
          DRrood[5]=0;

          // DRfly goes back to 0, but dRfbo tests the gaDR06no11 sprite before its idle-start
          // test, so the next forward press closes the view instead of starting a new flight.
          DRfly = 0;
        }

    }

    /// <summary>
    /// Scheduled 0.7s after a turn press. It removes both turn buttons and plays the two flight
    /// sounds together; PlayOneShot lets them overlap on the one audio source.
    /// </summary>
    public void DRflybokesi()
    {
        DRrbo.SetActive(false);
        DRlbo.SetActive(false);
        audioSource.PlayOneShot(dr01Player);
        audioSource.PlayOneShot(dr02Player);
    }

    /// <summary>
    /// Writes text only when LANtoJE is 0; every other language value leaves the windows as they
    /// were. Unlike DRflyse11 it changes neither DRre nor DRfly.
    /// </summary>
    public void DRflyse12()
    {
      if (LANtoJE == 0)
      {
        xDRw1.text = "むむっ！道の先が明るいぞ・・・";
        xDRw2.text = "もしかして・・・・";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
       wDRw1.SetActive(true);
       wDRw2.SetActive(true);
      }
    }
    /// <summary>
    /// Dead-end message, scheduled 1.5s after the sixth right press. An unknown LANtoJE skips the
    /// text, but DRre is still turned back on below.
    /// </summary>
    public void DRflyse11()
    {
      if (LANtoJE == 0)
      {
        xDRw1.text = "・・・行き止まりだ";
        xDRw2.text = "道間違えたかな・・・一旦戻ろう、";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 1)
      {
        xDRw1.text = "It's a dead end・・・";
        xDRw2.text = "Let's go back once";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 2)
      {
        xDRw1.text = "这是一个死路一条・・・";
        xDRw2.text = "让我们回去一次";
        DRw1.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
        DRw2.SetActive(true);
      }
      else if (LANtoJE == 3)
      {
        xDRw1.text = "막 다른 골목이다・・・";
        xDRw2.text = "일단 돌아 가자";
        DRw1.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
        DRw2.SetActive(true);
      }
      // Runs for every language value, so DRre returns even when no text was written.
      DRre.SetActive(true);
    }
    /// <summary>
    /// dRfbo schedules this 2.4s after the sanctuary reveal, 0.4s after DRflyseX1 shows its text,
    /// so the forward button appears only once the first line is up.
    /// </summary>
    public void DRfboAC()
    {
        DRfbo.SetActive(true);
    }
    /// <summary>
    /// First sanctuary message. It sets DRfly to 7, which dRfbo's first branch reads to choose
    /// DRflyseX2 on the next forward press. The assignment sits outside the language tests, so the
    /// sequence advances even when LANtoJE matches none of them.
    /// </summary>
    public void DRflyseX1()
    {
      if (LANtoJE == 0)
      {
        xDRw1.text = "おぉ！間違いない！！";
        xDRw2.text = "きっとここが森の聖域だ！！";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 1)
      {
        xDRw1.text = "Oh! no doubt!";
        xDRw2.text = "Surely this is the sanctuary of the forest!";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 2)
      {
        xDRw1.text = "哦！毫无疑问！";
        xDRw2.text = "当然，这是森林的避难所！";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 3)
      {
        xDRw1.text = "오! 틀림 없다!";
        xDRw2.text = "분명 여기가 숲의 성역이다!";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
        DRfly = 7;
    }
    /// <summary>
    /// DRflyseX2 through DRflyseX8 each show one line pair and raise DRfly by one, from 8 up to 14.
    /// dRfbo calls them directly, one per forward press. Here languages 1 to 3 use a single line,
    /// so the second window and its frame are hidden explicitly, or they would keep showing
    /// DRflyseX1's second line.
    /// </summary>
    public void DRflyseX2()
    {
      if (LANtoJE == 0)
      {
        xDRw1.text = "本当にドローンで着いちゃったな、";
        xDRw2.text = "画面越しではあるけど・・・";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 1)
      {
        xDRw1.text = "I have arrived really!";
        DRw2.SetActive(false);
        DRw1.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(false);
      }
      else if (LANtoJE == 2)
      {
        xDRw1.text = "我真的到了！";
        DRw2.SetActive(false);
        DRw1.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(false);
      }
      else if (LANtoJE == 3)
      {
        xDRw1.text = "정말 드론에 도착 버렸다,";
        DRw2.SetActive(false);
        DRw1.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(false);
      }
        // Like every DRfly assignment in these methods, this one runs whatever the language, so
        // forward presses always move through the chain in order.
        DRfly = 8;
    }
    public void DRflyseX3()
    {
      if (LANtoJE == 0)
      {
        xDRw1.text = "確かにこの場所・・・";
        xDRw2.text = "すごくパワーを感じる気がする！";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 1)
      {
        xDRw1.text = "this place・・・";
        xDRw2.text = "I feel a very magical power";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 2)
      {
        xDRw1.text = "这个地方...";
        xDRw2.text = "我认为我感受到了一种非常神奇的力量！";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 3)
      {
        xDRw1.text = "이 위치・・・";
        xDRw2.text = "몹시 파워를 느낄 생각이 든다！";
        DRw1.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
        DRw2.SetActive(true);
      }
        DRfly = 9;
    }
    /// <summary>
    /// Only the second window is used; the first is hidden explicitly in every language. DRfly 10
    /// makes the next forward press run DRflyseX5 and hand over the item in the same press.
    /// </summary>
    public void DRflyseX4()
    {
      if (LANtoJE == 0)
      {
        xDRw2.text = "・・・・何となくだけどね(笑";
        DRw1.SetActive(false);
               wDRw1.SetActive(false);
               wDRw2.SetActive(true);
        DRw2.SetActive(true);
      }
      else if (LANtoJE == 1)
      {
        xDRw2.text = " ...This is uncertain";
        DRw1.SetActive(false);
        DRw2.SetActive(true);
               wDRw1.SetActive(false);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 2)
      {
        xDRw2.text = "・・・・这是不确定的";
        DRw1.SetActive(false);
        DRw2.SetActive(true);
               wDRw1.SetActive(false);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 3)
      {
        xDRw2.text = "・・・・웬지 모르게이지만";
        DRw1.SetActive(false);
               wDRw1.SetActive(false);
               wDRw2.SetActive(true);
        DRw2.SetActive(true);
      }
        DRfly = 10;
    }
    /// <summary>
    /// Same single-window layout as DRflyseX4. dRfbo calls this just before placing the item, so
    /// the text and the inventory change land together.
    /// </summary>
    public void DRflyseX5()
    {
      if (LANtoJE == 0)
      {
        xDRw2.text = "・・・・・さて、";
        DRw1.SetActive(false);
        DRw2.SetActive(true);
               wDRw1.SetActive(false);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 1)
      {
        xDRw2.text = " ..... well,";
        DRw1.SetActive(false);
               wDRw1.SetActive(false);
               wDRw2.SetActive(true);
        DRw2.SetActive(true);
      }
      else if (LANtoJE == 2)
      {
        xDRw2.text = "・・・・好,";
        DRw1.SetActive(false);
               wDRw1.SetActive(false);
               wDRw2.SetActive(true);
        DRw2.SetActive(true);
      }
      else if (LANtoJE == 3)
      {
        xDRw2.text = "・・・・글쎄,";
        DRw1.SetActive(false);
               wDRw1.SetActive(false);
               wDRw2.SetActive(true);
        DRw2.SetActive(true);
      }
        DRfly = 11;

    }
    /// <summary>
    /// Two-line message that moves DRfly to 12. The windows are switched back on because DRflyseX4
    /// and DRflyseX5 hid the first one.
    /// </summary>
    public void DRflyseX6()
    {
      if (LANtoJE == 0)
      {
        xDRw1.text = "折角ドローンで来たけど、";
        xDRw2.text = "これ以上の散策はやめておこう";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 1)
      {
        xDRw1.text = "I came to this place with a drone,but,";
        xDRw2.text = "Let's stop the further investigation,";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 2)
      {
        xDRw1.text = "我帶著一架無人機來到這個地方，但,";
        xDRw2.text = "让我们停止进一步调查";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 3)
      {
        xDRw1.text = "모처럼 드론에서 왔는데,";
        xDRw2.text = "추가 조사를 중단합시다.";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
        DRfly = 12;

    }
    /// <summary>
    /// Moves DRfly to 13. Only the Korean branch also clears all six DRrood entries alongside its
    /// text.
    /// </summary>
    public void DRflyseX7()
    {
      if (LANtoJE == 0)
      {
        xDRw1.text = "楽しみは残しておきたいし、";
        xDRw2.text = "やっぱり、直接参拝しないとね！";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 1)
      {
        xDRw1.text = "・・・・・Because,";
        xDRw2.text = "I want to go for a walk by visiting directly";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 2)
      {
        xDRw1.text = "我想稍后保持乐趣,和,";
        xDRw2.text = "因为我想去参观和散步";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 3)
      {
        xDRw1.text = "재미는 후에 남기고 싶다,";
        DRrood[0]=0;
        DRrood[1]=0;
        DRrood[2]=0;
        DRrood[3]=0;
        DRrood[4]=0;
        DRrood[5]=0;
        xDRw2.text = "직접 방문하여 산책하고 싶기 때문에";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
        DRfly = 13;
    }
    /// <summary>
    /// Last scripted line pair; DRfly 14 makes the next forward press hide every window and move to
    /// 15.
    /// </summary>
    public void DRflyseX8()
    {
        if (LANtoJE == 0)
        {
          xDRw1.text = "よ〜し！脱出目指して、";
          xDRw2.text = "もう一踏ん張り頑張ろう！";
          DRw1.SetActive(true);
          DRw2.SetActive(true);
                 wDRw1.SetActive(true);
                 wDRw2.SetActive(true);
        }
        else if (LANtoJE == 1)
        {
          xDRw1.text = "Aiming for escape from the room,";
          xDRw2.text = "Let's do our best！";
          DRw1.SetActive(true);
                 wDRw1.SetActive(true);
                 wDRw2.SetActive(true);
          DRw2.SetActive(true);
        }
        else if (LANtoJE == 2)
        {
          xDRw1.text = "为了逃离房间，";
          xDRw2.text = "再次，让我们尽全力！";
          DRw1.SetActive(true);
          DRw2.SetActive(true);
                 wDRw1.SetActive(true);
                 wDRw2.SetActive(true);
        }
        else if (LANtoJE == 3)
        {
          xDRw1.text = "방에서 탈출을 목표로,";
          xDRw2.text = "다시 노력합시다!";
          DRw1.SetActive(true);
                 wDRw1.SetActive(true);
                 wDRw2.SetActive(true);
          DRw2.SetActive(true);
        }
       DRfly = 14;
    }
    /// <summary>
    /// Scheduled 0.7s after each forward press in dRfbo's sanctuary branch. It shows the forward
    /// button and DRre again so the player can continue.
    /// </summary>
    public void DRflyAC12()
    {
      DRfbo.SetActive(true);
      DRre.SetActive(true);
    }

    /// <summary>
    /// First fork message, scheduled 1.5s after a flight starts from idle. Only Japanese writes the
    /// first line. English, Chinese and Korean write only the second window and leave the first
    /// window's shown or hidden state as it was.
    /// </summary>
    public void DRflyse()
    {
      if (LANtoJE == 0)
      {
        xDRw1.text = "むむ、分かれ道か・・・";
        xDRw2.text = "どっちへ進もう？？";
        DRw1.SetActive(true);
        DRw2.SetActive(true);
               wDRw1.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 1)
      {
        xDRw2.text = "Go to the right or the left??";
        DRw2.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 2)
      {
        xDRw2.text = "去右边还是左边？";
        DRw2.SetActive(true);
               wDRw2.SetActive(true);
      }
      else if (LANtoJE == 3)
      {
        xDRw2.text = "왼쪽이나 오른쪽으로 이동?";
        DRw2.SetActive(true);
               wDRw2.SetActive(true);
      }
    }

    /// <summary>
    /// DRflyseY0 to DRflyseY4 are the fork messages after right-press steps 1 to 5: Y0 follows
    /// DRfly moving from 1 to 2, Y4 follows 5 to 6. Only the Japanese first line changes between
    /// them; the other languages repeat the same left-or-right question.
    /// </summary>
    public void DRflyseY0()
    {
        if (LANtoJE == 0)
        {
          xDRw1.text = "歩くのが楽しみだな〜";
          xDRw2.text = "どっちへ進もう？？";
          DRw1.SetActive(true);
                 wDRw1.SetActive(true);
                 wDRw2.SetActive(true);
          DRw2.SetActive(true);
        }
        else if (LANtoJE == 1)
        {
          xDRw2.text = "Go to the right or the left??";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
        else if (LANtoJE == 2)
        {
          xDRw2.text = "去右边还是左边？";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
        else if (LANtoJE == 3)
        {
          xDRw2.text = "왼쪽이나 오른쪽으로 이동?";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
    }

    public void DRflyseY1()
    {

        if (LANtoJE == 0)
        {
          xDRw1.text = "迷わないようにしないと、";
          xDRw2.text = "どっちへ進もう？？";
          DRw1.SetActive(true);
          DRw2.SetActive(true);
                 wDRw1.SetActive(true);
                 wDRw2.SetActive(true);
        }
        else if (LANtoJE == 1)
        {
          xDRw2.text = "Go to the right or the left??";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
        else if (LANtoJE == 2)
        {
          xDRw2.text = "去右边还是左边？";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
        else if (LANtoJE == 3)
        {
          xDRw2.text = "왼쪽이나 오른쪽으로 이동?";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
    }

    public void DRflyseY2()
    {
        if (LANtoJE == 0)
        {
          xDRw1.text = "またも分かれ道だ、";
          xDRw2.text = "どっちへ進もう？？";
          DRw1.SetActive(true);
                 wDRw1.SetActive(true);
                 wDRw2.SetActive(true);
          DRw2.SetActive(true);
        }
        else if (LANtoJE == 1)
        {
          xDRw2.text = "Go to the right or the left??";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
        else if (LANtoJE == 2)
        {
          xDRw2.text = "去右边还是左边？";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
        else if (LANtoJE == 3)
        {
          xDRw2.text = "왼쪽이나 오른쪽으로 이동?";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
    }

    public void DRflyseY3()
    {
        if (LANtoJE == 0)
        {
          xDRw1.text = "ホテルの森、結構広いんだなぁ";
          xDRw2.text = "どっちへ進もう？？";
          DRw1.SetActive(true);
                 wDRw1.SetActive(true);
                 wDRw2.SetActive(true);
          DRw2.SetActive(true);
        }
        else if (LANtoJE == 1)
        {
          xDRw2.text = "Go to the right or the left??";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
        else if (LANtoJE == 2)
        {
          xDRw2.text = "去右边还是左边？";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
        else if (LANtoJE == 3)
        {
          xDRw2.text = "왼쪽이나 오른쪽으로 이동?";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
    }

    public void DRflyseY4()
    {
        if (LANtoJE == 0)
        {
          xDRw1.text = "ずいぶん奥まできたな〜";
          xDRw2.text = "どっちへ進もう？？";
          DRw1.SetActive(true);
                 wDRw1.SetActive(true);
                 wDRw2.SetActive(true);
          DRw2.SetActive(true);
        }
        else if (LANtoJE == 1)
        {
          xDRw2.text = "Go to the right or the left??";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
        else if (LANtoJE == 2)
        {
          xDRw2.text = "去右边还是左边？";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
        else if (LANtoJE == 3)
        {
          xDRw2.text = "왼쪽이나 오른쪽으로 이동?";
          DRw2.SetActive(true);
                 wDRw2.SetActive(true);
        }
    }

    /// <summary>
    /// Gives control back after a step. Both turn buttons are shown, their idle animations AdrR and
    /// AdrL restart, both are made interactable again, and DRre is shown. It runs 3.5s after right
    /// presses in steps 1 to 5 and 2.5s after a flight starts from idle.
    /// </summary>
    public void DRflybo()
    {
        DRrbo.SetActive(true);
        AdrR.Play("AdrR");
        DRlbo.SetActive(true);
        AdrL.Play("AdrL");
        xDRrbo.interactable = true;
        xDRlbo.interactable = true;
        DRre.SetActive(true);
    }


    /// <summary>
    /// Forward-button handler that picks its branch from the current sprites before looking at
    /// DRfly. The order is: sanctuary image on gaDRga3, reveal image gaDR06no12 on gaDRga2,
    /// dead-end image gaDR06no11, and last the idle start. Once gaDRga3 shows gaDR06noX and is
    /// active, every press goes to the dialog branch whatever DRfly holds. Each test also checks
    /// activeSelf, so a hidden image that still holds a matching sprite is ignored.
    /// </summary>
    public void dRfbo()
    {
        // The forward button hides on every press. The dialog and reveal branches bring it back
        // with DRflyAC12 or DRfboAC; the exit and idle-start branches don't show it again here.
        DRfbo.SetActive(false);

        if (gaDRga3.GetComponent<Image>().sprite == gaDR06noX && gaDRga3.activeSelf)
        {
            if (DRfly == 7)
            {
                DRflyseX2();

            }
            else if (DRfly == 8)
            {
                DRflyseX3();
            }
            else if (DRfly == 9)
            {
                DRflyseX4();
            }
            else if (DRfly == 10)
            {
                // DRfly 10 both advances the text and hands over the item.
                DRflyseX5(); //------------スマドロ２　入手-----

                  // itemhenkaXsX returns a slot index, and the chains below cover 0 to 17 as three
                  // groups of six. index / 6 picks the group (itemireA, B or C, matched against
                  // itemboxABC 0, 1 or 2), and index % 6 picks which of box0 to box5 gets
                  // simage20. Example: boxID 8 calls itemireB and changes box2's image only when
                  // itemboxABC is 1.
                  int boxID = itemhenkaXsX("スマドロ");
                  if (boxID == 0)
                  {
                      itemireA();if(itemboxABC==0){
                        box0.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 1)
                  {
                      itemireA(); if(itemboxABC==0){
                        box1.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 2)
                  {
                      itemireA();if(itemboxABC==0){
                        box2.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 3)
                  {
                      itemireA();if(itemboxABC==0){
                        box3.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 4)
                  {
                      itemireA();if(itemboxABC==0){
                        box4.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 5)
                  {
                      itemireA();if(itemboxABC==0){
                        box5.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 6)
                  {
                      itemireB();if(itemboxABC==1){
                        box0.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 7)
                  {
                      itemireB();if(itemboxABC==1){
                        box1.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 8)
                  {
                      itemireB();if(itemboxABC==1){
                        box2.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 9)
                  {
                      itemireB();if(itemboxABC==1){
                        box3.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 10)
                  {
                      itemireB();if(itemboxABC==1){
                        box4.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 11)
                  {
                      itemireB();if(itemboxABC==1){
                        box5.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 12)
                  {
                      itemireC();if(itemboxABC==2){
                        box0.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 13)
                  {
                      itemireC();if(itemboxABC==2){
                        box1.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 14)
                  {
                      itemireC();if(itemboxABC==2){
                        box2.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 15)
                  {
                      itemireC();if(itemboxABC==2){
                        box3.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 16)
                  {
                      itemireC();if(itemboxABC==2){
                        box4.GetComponent<Image>().sprite = simage20;
                    }    }
                  else if (boxID == 17)
                  {
                      itemireC();if(itemboxABC==2){
                        box5.GetComponent<Image>().sprite = simage20;
                    }    }

                      // The boxha marker is chosen by boxID % 6. Example: boxID 13 lights boxha1.
                      // Indices 2, 8 and 14 skip the earlier tests and share the final one, so
                      // every group lights boxha2 for that position.
                      if (boxID == 0)
                  {
                  boxha0.SetActive(true);
                  } else        if (boxID == 1)
                  {
                  boxha1.SetActive(true);
                  } else        if (boxID == 3)
                  {
                    boxha3.SetActive(true);
                  } else        if (boxID == 4)
                  {
                    boxha4.SetActive(true);
                  } else        if (boxID == 5)
                  {
                    boxha5.SetActive(true);
                  } else        if (boxID == 6)
                  {
                      boxha0.SetActive(true);
                  } else        if (boxID == 7)
                  {
                      boxha1.SetActive(true);
                  } else        if (boxID == 9)
                  {
                      boxha3.SetActive(true);
                  } else        if (boxID == 10)
                  {
                      boxha4.SetActive(true);
                  } else        if (boxID == 11)
                  {
                      boxha5.SetActive(true);
                  } else        if (boxID == 12)
                  {
                      boxha0.SetActive(true);
                  } else        if (boxID == 13)
                  {
                      boxha1.SetActive(true);
                  } else        if (boxID == 15)
                  {
                      boxha3.SetActive(true);
                  } else        if (boxID == 16)
                  {
                      boxha4.SetActive(true);
                  } else        if (boxID == 17)
                  {
                      boxha5.SetActive(true);
                  } else        if (boxID == 2 || boxID == 8 || boxID == 14)
                  {
                      boxha2.SetActive(true);
                  }
                  // The inventory entry is stored at the full index (0 to 17), not at the
                  // on-screen position. onitem gets the new item's name; NobuT3 compares this same
                  // variable against its own item name.
                  box[boxID] = item[20];
                  onitem = "スマドロ２";
                  // With zinKAI at 1, the idle-start test at the end of this method fails, so a
                  // forward press can't begin a new flight.
                  zinKAI = 1; //道を戻れなくする

            }
            else if (DRfly == 11)
            {

                DRflyseX6();

            }
            else if (DRfly == 12)
            {
                DRflyseX7();
            }
            else if (DRfly == 13)
            {
                DRflyseX8();
            }
            else if (DRfly == 14)
            {
                // Step 14 only clears the windows. The closing message comes on the following
                // press.
                DRfly = 15;
                DRw1.SetActive(false);
                DRw2.SetActive(false);
               wDRw1.SetActive(false);
               wDRw2.SetActive(false);
            }
            else if (DRfly == 15)
            {
                // DRfly stays 15 here, so every later forward press shows this same closing
                // message again.
                if (LANtoJE == 0)
                {
                  xDRw1.text = "楽しみは残しておきたいし、";
                  xDRw2.text = "これ以上の散策はやめておこう";
                  DRw1.SetActive(true);
                        DRw2.SetActive(true);
                       wDRw1.SetActive(true);
                       wDRw2.SetActive(true);
                }
                else if (LANtoJE == 1)
                {
                  xDRw1.text = "Next escape from the room, ";
                  xDRw2.text = "let's go directly!";
                  DRw1.SetActive(true);
                        DRw2.SetActive(true);
                       wDRw1.SetActive(true);
                       wDRw2.SetActive(true);
                }
                else if (LANtoJE == 2)
                {
                  xDRw1.text = "让我们停止进一步调查,";
                  xDRw2.text = "因为我想去参观和散步";
                  DRw1.SetActive(true);
                       wDRw1.SetActive(true);
                       wDRw2.SetActive(true);
                        DRw2.SetActive(true);
                }
                else if (LANtoJE == 3)
                {
                  xDRw1.text = "추가 조사를 중단합시다.";
                  xDRw2.text = "직접 방문하여 산책하고 싶기 때문에";
                  DRw1.SetActive(true);
                        DRw2.SetActive(true);
                       wDRw1.SetActive(true);
                       wDRw2.SetActive(true);
                }
            }
            // Runs for every DRfly value that reaches this branch, including values with no case
            // above, so the forward button and DRre always return 0.7s later.
            Invoke("DRflyAC12", 0.7f);
        }
        else if (gaDRga2.GetComponent<Image>().sprite == gaDR06no12 && gaDRga2.activeSelf)
        {
            // Sanctuary reveal. Putting gaDR06noX on gaDRga3 is what sends later presses into the
            // first branch. Timeline: DRgaAC1 at 1.3s, DRflyseX1 text and DRfly 7 at 2s, forward
            // button back at 2.4s.
            gaDRga3.GetComponent<Image>().sprite = gaDR06noX; //ノ
            audioSource.PlayOneShot(dr01Player);
            audioSource.PlayOneShot(dr02Player);
            Invoke("DRgaAC1", 1.3f);
            Invoke("DRflyseX1", 2f);
            Invoke("DRfboAC", 2.4f);
        }
        else if (gaDRga2.GetComponent<Image>().sprite == gaDR06no11 && gaDRga2.activeSelf)
        {
            // Leaves the dead end: hides the drone images, buttons and windows, and resets
            // gaRDga's sprite to gaDR03ue2 while it is hidden. DRfly goes back to 0 and boON runs.
            SHdrone.SetActive(false);

            gaRDga.SetActive(false);
            DRue2.SetActive(false);
            // The sprite is swapped while gaRDga is inactive, so that image is what it shows
            // whenever it is turned on again.
            gaRDga.GetComponent<Image>().sprite = gaDR03ue2;
            DRre.SetActive(false);
            DRrbo.SetActive(false);
            DRlbo.SetActive(false);
            DRfbo.SetActive(false);
            gaDRga2.SetActive(false);
            gaDRga3.SetActive(false);
            DRw1.SetActive(false);
            DRw2.SetActive(false);
            wDRw1.SetActive(false);
            wDRw2.SetActive(false);
            DRfly = 0;
            boON();
        }
        else if (zinKAI == 0 && DRfly == 0)
        {
            audioSource.PlayOneShot(dr01Player);
            audioSource.PlayOneShot(dr02Player);
            gaDRga2.GetComponent<Image>().sprite = gaDR06no2;
            gaDRga2.SetActive(true);
            Adrga2.Play("Adrga2");
            DRfly = 1;
            Invoke("DRflyse", 1.5f);
            Invoke("DRflybo", 2.5f);
        }
    }
    /// <summary>
    /// Scheduled 1.6s after NobuT3. It runs bokesi, sets the base door image, and shows a second
    /// door image layered over ga001F1.
    /// </summary>
    public void nobuAC1()
    {
        bokesi();
        ga001.GetComponent<Image>().sprite = ga03tobiraA;
        ga001F1.GetComponent<Image>().sprite = ga03tobiraB;
        ga001F1.SetActive(true);
    }
    /// <summary>
    /// Plays the door sound and puts the third door image on ga001F1. NobuT3 itself doesn't
    /// schedule this.
    /// </summary>
    public void nobuAC2()
    {
        audioSource.PlayOneShot(OP5doorPlayer);
        ga001F1.GetComponent<Image>().sprite = ga03tobiraC;
    }
    /// <summary>
    /// Acts only when onitem equals "ドアノブ"; with any other held item nothing happens. It locks
    /// input, shows the knob image with a sound, then runs nobuAC1 at 1.6s and lastD2ac at 3s.
    /// </summary>
    public void NobuT3()
    {
        if (onitem == "ドアノブ")
        {
                        // boOFF is called both before and after boxEN, so input ends up off after
                        // boxEN has run.
                        boOFF();
            boxEN();
                            ga001F1.GetComponent<Image>().sprite = ga03nobuB;
                            ga001F1.SetActive(true);
                            audioSource.PlayOneShot(CHAPlayer);
                            boOFF();
// All seven xbox buttons are made non-interactable, so the inventory can't be used while the door
// sequence plays.
xbox0.interactable = false;xbox1.interactable = false;xbox2.interactable = false;xbox3.interactable = false;xbox4.interactable = false;xbox5.interactable = false;xbox6.interactable = false;
            Invoke("nobuAC1", 1.6f);
            Invoke("lastD2ac", 3);
        }
    }
    /// <summary>
    /// Runs bokesi, shows the shelf image, sets boSjo to 1, and passes a fixed Japanese line to
    /// SERIHU2x whatever LANtoJE holds.
    /// </summary>
    public void TanaLO2()
    {
        bokesi();
        ga001.GetComponent<Image>().sprite = ga02tanaO;
        boSjo=1;  SERIHU2x("この絵は・・・ここのテレビかな？");
    }
    /// <summary>
    /// Opens a phone screen image: sets CreINT to 1, runs SHboN, and shows SHbatu and smaCre. The
    /// language image falls through to the final else, so LANtoJE 1 and any unknown value both get
    /// the e sprite. In the dialog methods, by contrast, an unknown value changes no text.
    /// </summary>
    public void SmaC1bo()
    {
        audioSource.PlayOneShot(SHboPlayer);
        CreINT = 1;
        SHboN();
        SHbatu.SetActive(true);
        smaCre.SetActive(true);
        GAsma03.GetComponent<Image>().sprite = SHgaC1;

        if (LANtoJE == 0)
        {
          GAsma04.GetComponent<Image>().sprite = SHgaC1j;
        }
        else if (LANtoJE == 3)
        {
          GAsma04.GetComponent<Image>().sprite = SHgaC1k;
        }
        else if (LANtoJE == 2)
        {
          GAsma04.GetComponent<Image>().sprite = SHgaC1c;
        }
        else
        {
          GAsma04.GetComponent<Image>().sprite = SHgaC1e;
        }


    }
    /// <summary>
    /// Same as SmaC1bo but with the C2 images. Here CreINT is set before the sound plays; both run
    /// in the same frame, so the order doesn't change the result.
    /// </summary>
    public void SmaC2bo()
    {
        CreINT = 1;

        audioSource.PlayOneShot(SHboPlayer);
        SHboN();
        SHbatu.SetActive(true);
        smaCre.SetActive(true);
        GAsma03.GetComponent<Image>().sprite = SHgaC2;

        if (LANtoJE == 0)
        {
          GAsma04.GetComponent<Image>().sprite = SHgaC2j;
        }
        else if (LANtoJE == 3)
        {
          GAsma04.GetComponent<Image>().sprite = SHgaC2k;
        }
        else if (LANtoJE == 2)
        {
          GAsma04.GetComponent<Image>().sprite = SHgaC2c;
        }
        else
        {
          GAsma04.GetComponent<Image>().sprite = SHgaC2e;
        }
    }
}
