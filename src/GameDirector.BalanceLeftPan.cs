/*
 * Moves items between the held slot and per-grade counters in the appL array, and refreshes the
 * display and saves after each call. TenL5 works in one of three ways. When onitem names one of
 * the eight りんご variants, it adds that item to appL, frees its item3 slot and clears onitem. When
 * nothing is held and only one grade is counted, it takes one item back out into a free slot with
 * itemire. When several grades are counted, it fills the two- or three-way selector images
 * instead. Slot indices 12 to 19 in item2, item3 and the simage fields line up with R, S1 to S3,
 * G1 and G2, and H1 and H2.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public partial class GameDirector : MonoBehaviour
{
    /// <summary>
    /// Handles one action. The held-item branches are tested before any count-based branch, so a
    /// held item is always put in and never traded for one taken out in the same call.
    /// </summary>
    public void TenL5() {
        // When ten5KAI is nonzero, nothing is put in or taken out, but tenGdore and SAVE at the
        // end still run.
        if (ten5KAI == 0)
        {
          // Each put-in branch raises the counter for its grade: R goes to appL[0], S1 to S3 to
          // appL[1], G1 and G2 to appL[2], and H1 and H2 to appL[3]. It then zeroes the item's own
          // item3 slot so that a later take-out can reuse it.
          if (onitem == "りんごR")
          {
            // For example, with appL at {0,0,0,0} and "りんごR" held, this leaves appL at {1,0,0,0}
            // and item3[12] at 0. The next call then takes the single-R branch below.
            appL[0]+=1;     
            item3[12]=0;      
            // itemgousei runs after the counter and slot are updated, so it sees the item as
            // already moved out of the held slot.
            itemgousei();
            audioSource.PlayOneShot(T5okuPlayer);
            onitem = "なし";
          }
          else if (onitem == "りんごS1")
          {
            appL[1]+=1;
            item3[13]=0; 
            audioSource.PlayOneShot(T5okuPlayer);
            itemgousei();
            onitem = "なし";
              
          }

          else if (onitem == "りんごS2")
          {
            appL[1]+=1;
            item3[14]=0; 
            audioSource.PlayOneShot(T5okuPlayer);
            itemgousei();
            onitem = "なし";
              
          }
          
          else if (onitem == "りんごS3")
          {
            appL[1]+=1;
            item3[15]=0; 
            audioSource.PlayOneShot(T5okuPlayer);
            itemgousei();
            onitem = "なし";
              
          }   

          else if (onitem == "りんごG1")
          {
            // Both G variants add to the same appL[2] counter. Which of slots 16 and 17 it came
            // from is kept only through item3.
            appL[2]+=1; 
            item3[16]=0; 
            audioSource.PlayOneShot(T5okuPlayer);
            itemgousei();
            onitem = "なし";
          }
          else if (onitem == "りんごG2")
          {
            appL[2]+=1; 
            item3[17]=0; 
            audioSource.PlayOneShot(T5okuPlayer);
            // In this branch onitem is set to "なし" before itemgousei runs, while the other put-in
            // branches call itemgousei first.
            onitem = "なし";
            itemgousei();
          }
          else if (onitem == "りんごH1")
          {
            appL[3]+=1;   
            item3[18]=0; 
            audioSource.PlayOneShot(T5okuPlayer);  
            itemgousei();
            onitem = "なし";
          }
          else if (onitem == "りんごH2")
          {
            appL[3]+=1;
            item3[19]=0; 
            audioSource.PlayOneShot(T5okuPlayer);
            itemgousei();
            onitem = "なし";
          }
          else if(appL[0] == 0 && appL[1] == 0 && appL[2] == 0 && appL[3] == 0){

          }
          else if(appL[0] == 1 && appL[1] == 0 && appL[2] == 0 && appL[3] == 0)
          { onitem = "りんごR"; itemire(12,simage12);item2[12]=1;item3[12]=1;appL[0]-=1;boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          // Every take-out branch zeroes all 18 entries of both boxjo and boxjo2 before calling
          // boxsentakuC. The R case matches only when appL[0] is exactly 1. A larger R count with
          // nothing else falls to the final else, where no selector pattern matches.
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";}

          else if(appL[0] == 0 && appL[1] == 1 && appL[2] == 0 && appL[3] == 0)
          { appL[1]-=1;  if(item3[13]==0){onitem = "りんごS1"; itemire(13,simage13);item2[13]=1;item3[13]=1;boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          // S take-out picks the first free slot in the order 13 (S1), then 15 (S3), then 14 (S2).
          // For example, with appL[1] at 1, item3[13] at 1 and item3[15] at 0, the count drops to
          // 0 and itemire(15, simage15) fills slot 15.
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          // The S3 branch marks only item3[15] and leaves item2[15] untouched, whereas S1 and S2
          // set both flags.
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";} else if(item3[15]==0){onitem = "りんごS3"; itemire(15,simage15);item3[15]=1;boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";}
          else{onitem = "りんごS2"; itemire(14,simage14);item2[14]=1;item3[14]=1;appL[0]=0;appL[1]=0;appL[2]=0;appL[3]=0;boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          // The S2 fallback zeroes all four appL counters rather than only decrementing appL[1].
          // Any S items still counted are dropped when slots 13 and 15 are both occupied.
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";}

          // This clearing and boxsentakuC call run again after whichever S sub-branch ran, so
          // boxsentakuC is called twice in every S take-out.
          boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();
          }

          else if(appL[0] == 0 && appL[1] == 2 && appL[2] == 0 && appL[3] == 0)
           { appL[1]-=1;  if(item3[13]==0){onitem = "りんごS1"; itemire(13,simage13);item2[13]=1;item3[13]=1;boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          // The count only selects this branch. One item is removed per call. For example, with
          // appL[1] at 2 and item3[13] at 0, S1 is taken and appL[1] becomes 1, so the next call
          // goes through the count-1 branch.
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";} else if(item3[15]==0){onitem = "りんごS3"; itemire(15,simage15);item3[15]=1;boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";}
          else{onitem = "りんごS2"; itemire(14,simage14);item2[14]=1;item3[14]=1;appL[0]=0;appL[1]=0;appL[2]=0;appL[3]=0;boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";}

          boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();
          }

          else if(appL[0] == 0 && appL[1] == 3 && appL[2] == 0 && appL[3] == 0)
          { appL[1]-=1;  if(item3[13]==0){onitem = "りんごS1"; itemire(13,simage13);item2[13]=1;item3[13]=1;boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          // With a count of 3, three calls empty the S counter through the branches for 3, 2 and
          // 1, as long as the S2 fallback does not zero it early.
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";} else if(item3[15]==0){onitem = "りんごS3"; itemire(15,simage15);item3[15]=1;boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";}
          else{onitem = "りんごS2"; itemire(14,simage14);item2[14]=1;item3[14]=1;appL[0]=0;appL[1]=0;appL[2]=0;appL[3]=0;boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";}

          boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();
          }

          else if(appL[0] == 0 && appL[1] == 0 && appL[2] == 1 && appL[3] == 0)
          { appL[2]-=1; if(item3[16]==0){onitem = "りんごG1"; itemire(16,simage16);item2[16]=1;item3[16]=1;}
          else{onitem = "りんごG2"; itemire(17,simage17);item2[17]=1;item3[17]=1;}
          // G take-out uses slot 16 when item3[16] is 0 and otherwise slot 17. It does not check
          // whether item3[17] is already set.
          boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";}

          else if(appL[0] == 0 && appL[1] == 0 && appL[2] == 2 && appL[3] == 0)
           { appL[2]-=1; if(item3[16]==0){onitem = "りんごG1"; itemire(16,simage16);item2[16]=1;item3[16]=1;}
          else{onitem = "りんごG2"; itemire(17,simage17);item2[17]=1;item3[17]=1;}
          // Identical to the single-G case apart from the count that is matched. appL[2] goes from
          // 2 to 1.
          boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";}

          else if(appL[0] == 0 && appL[1] == 0 && appL[2] == 3 && appL[3] == 0)
           { appL[2]-=1; if(item3[16]==0){onitem = "りんごG1"; itemire(16,simage16);item2[16]=1;item3[16]=1;}
          else{onitem = "りんごG2"; itemire(17,simage17);item2[17]=1;item3[17]=1;}
          // A G count of 3 also removes only one item, leaving appL[2] at 2.
          boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";}

          else if(appL[0] == 0 && appL[1] == 0 && appL[2] == 0 && appL[3] == 1)
          { appL[3]-=1; if(item3[18]==0){onitem = "りんごH1"; if(LANtoJE==0){}itemire(18,simage18);item2[18]=1;item3[18]=1;}
          else{onitem = "りんごH2";  if(LANtoJE==0){}
          itemire(19,simage19);item2[19]=1;item3[19]=1;}
          // H take-out mirrors G with slots 18 and 19. The LANtoJE tests above do not change which
          // slot or sprite is used.
          boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";}

          else if(appL[0] == 0 && appL[1] == 0 && appL[2] == 0 && appL[3] == 2)
           { appL[3]-=1; if(item3[18]==0){onitem = "りんごH1";  if(LANtoJE==0){}itemire(18,simage18);item2[18]=1;item3[18]=1;}
          else{onitem = "りんごH2";  if(LANtoJE==0){}
          itemire(19,simage19);item2[19]=1;item3[19]=1;}
          // Same H selection for a count of 2, leaving appL[3] at 1.
          boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";}

          else if(appL[0] == 0 && appL[1] == 0 && appL[2] == 0 && appL[3] == 3)
           { appL[3]-=1; if(item3[18]==0){onitem = "りんごH1";  if(LANtoJE==0){}itemire(18,simage18);item2[18]=1;item3[18]=1;}
          else{onitem = "りんごH2";  if(LANtoJE==0){}
          itemire(19,simage19);item2[19]=1;item3[19]=1;}
          // Same H selection for a count of 3, leaving appL[3] at 2.
          boxjo[0]=0;boxjo[1]=0;boxjo[2]=0;boxjo[3]=0;boxjo[4]=0;boxjo[5]=0;boxjo[6]=0;boxjo[7]=0;boxjo[8]=0;boxjo[9]=0;
          boxjo[10]=0;boxjo[11]=0;boxjo[12]=0;boxjo[13]=0;boxjo[14]=0;boxjo[15]=0;boxjo[16]=0;boxjo[17]=0;boxjo2[0]=0;boxjo2[1]=0;boxjo2[2]=0;boxjo2[3]=0;boxjo2[4]=0;boxjo2[5]=0;boxjo2[6]=0;boxjo2[7]=0;boxjo2[8]=0;boxjo2[9]=0;
          boxjo2[10]=0;boxjo2[11]=0;boxjo2[12]=0;boxjo2[13]=0;boxjo2[14]=0;boxjo2[15]=0;boxjo2[16]=0;boxjo2[17]=0;boxsentakuC();onitem = "なし";}

          else
          { tenRL = 0;
              // This branch is reached when several grades are counted, or when one grade's count
              // is outside the ranges matched above. tenRL is reset to 0 first. Each pattern loads
              // sprites into the two-way selector (GAsel2L/GAsel2R, then sel2ac) or the three-way
              // one (GAselL/GAselR/GAselS, then sel3ac). For example, appL at {0,1,1,0} shows
              // simage13 on the left and simage16 on the right. Combinations such as R with H, all
              // four grades, or R alone at 2 or more match no pattern, and only tenRL changes.
              if(appL[0]==1&&appL[1]>=1&&appL[2]==0&&appL[3]==0)
               { GAsel2L.GetComponent<Image>().sprite = simage12;GAsel2R.GetComponent<Image>().sprite = simage13;  sel2ac();}
              else if(appL[0]==1&&appL[1]==0&&appL[2]>=1&&appL[3]==0)
              {GAsel2L.GetComponent<Image>().sprite = simage12;GAsel2R.GetComponent<Image>().sprite = simage16; sel2ac();}
              else if(appL[0]==0&&appL[1]>=1&&appL[2]>=1&&appL[3]==0)
              {GAsel2L.GetComponent<Image>().sprite = simage13;GAsel2R.GetComponent<Image>().sprite = simage16; sel2ac();}
              else if(appL[0]==0&&appL[1]==0&&appL[2]>=1&&appL[3]>=1)
              {GAsel2R.GetComponent<Image>().sprite = simage18;GAsel2L.GetComponent<Image>().sprite = simage16; sel2ac();}
              else if(appL[0]==0&&appL[1]>=1&&appL[2]==0&&appL[3]>=1)
              {GAsel2R.GetComponent<Image>().sprite = simage18;GAsel2L.GetComponent<Image>().sprite = simage13; sel2ac();}
              else if(appL[0]==0&&appL[1]>=1&&appL[2]>=1&&appL[3]>=1)
              {GAselL.GetComponent<Image>().sprite = simage16;GAselR.GetComponent<Image>().sprite = simage18;GAselS.GetComponent<Image>().sprite = simage13;sel3ac();}
              else if (appL[0]>=1&&appL[1]>=1&&appL[2]>=1&&appL[3]==0)
              { GAselL.GetComponent<Image>().sprite = simage12;GAselR.GetComponent<Image>().sprite = simage16;GAselS.GetComponent<Image>().sprite = simage13;sel3ac();}
          }
        }

        // Runs on every call, whether or not the ten5KAI gate was passed, and before the save.
        tenGdore();
        // Saves after every call, including calls where the gate blocked any change.
        SAVE();//ほぞん

    }
}
