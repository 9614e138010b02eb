/*
 * Handles clicks on the piece area tracked by the appR counters, in one of two directions. When an
 * item is held (onitem), TenR5 drops it in: it raises the appR counter for that item's kind and
 * clears its item3 slot. When nothing is held and only one kind is present, it takes one piece
 * back out into a free slot. When several kinds are present, it sets tenRL and shows a two- or
 * three-choice selector; SELrL5 then handles the player's pick from that selector and closes it.
 * Every item3 slot moved in or out resets the boxjo and boxjo2 arrays and calls boxsentakuC, and
 * both methods end by calling tenGdore.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameDirector : MonoBehaviour
{

	/// <summary>
	/// Either puts the held item into the appR counts or takes one piece back out. appR indexes 0
	/// to 3 count kinds R, S, G and H; item3 indexes 12 to 19 mark which item slots are occupied.
	/// The method always finishes with tenGdore and SAVE, whichever branch runs.
	/// </summary>
	public void TenR5 ()
	{

		// When ten5KAI is nonzero, no counts change, but tenGdore and SAVE at the end still run.
		if (ten5KAI == 0) {

			// Each held-item name maps to one appR kind and one item3 slot: R to 0 and 12,
			// S1/S2/S3 to 1 and 13/14/15, G1/G2 to 2 and 16/17, H1/H2 to 3 and 18/19. Several
			// slots can share one kind counter.
			if (onitem == "りんごR") {

				appR [0] = appR [0] + 1;
				item3 [12] = 0;
				audioSource.PlayOneShot (T5okuPlayer);

				// itemgousei runs after the slot is cleared and the sound starts, but before
				// onitem is reset, so onitem still names the item that was just placed.
				itemgousei ();
				onitem = "なし";

			} else if (onitem == "りんごS1") {
				// S1, S2 and S3 all add to the same appR[1] counter; only the cleared item3 slot
				// differs.
				appR [1] = appR [1] + 1;
				item3 [13] = 0;

				audioSource.PlayOneShot (T5okuPlayer);


				itemgousei ();
				onitem = "なし";
			} else if (onitem == "りんごS2") {
				appR [1] = appR [1] + 1;
				item3 [14] = 0;
				audioSource.PlayOneShot (T5okuPlayer);

				itemgousei ();
				onitem = "なし";
			} else if (onitem == "りんごS3") {
				appR [1] = appR [1] + 1;
				audioSource.PlayOneShot (T5okuPlayer);
				item3 [15] = 0;
				itemgousei ();
				onitem = "なし";
			} else if (onitem == "りんごG1") {
				appR [2] = appR [2] + 1;
				item3 [16] = 0;
				audioSource.PlayOneShot (T5okuPlayer);

				itemgousei ();
				onitem = "なし";
			} else if (onitem == "りんごG2") {
				appR [2] = appR [2] + 1;
				item3 [17] = 0;
				audioSource.PlayOneShot (T5okuPlayer);

				itemgousei ();
				onitem = "なし";
			} else if (onitem == "りんごH1") {
				// H1 and H2 both add to appR[3], mirroring the G pair above.
				appR [3] = appR [3] + 1;
				item3 [18] = 0;
				audioSource.PlayOneShot (T5okuPlayer);
				itemgousei ();
				onitem = "なし";
			} else if (onitem == "りんごH2") {
				appR [3] = appR [3] + 1;
				audioSource.PlayOneShot (T5okuPlayer);
				item3 [19] = 0;
				itemgousei ();
				onitem = "なし";
			} else {

				// No item is held, so this is a take-out request. With every count at zero it does
				// nothing and falls through to tenGdore and SAVE.
				if (appR [0] == 0 && appR [1] == 0 && appR [2] == 0 && appR [3] == 0) {//0000

				} else {
					// The branches from here handle exactly one kind being present. R is handled
					// only at a count of 1; S, G and H each at counts 1 to 3. Any other mix
					// reaches the selector branch further down.
					if (appR [0] == 1 && appR [1] == 0 && appR [2] == 0 && appR [3] == 0) {
						onitem = "りんごR";
						itemire (12, simage12);
						item2 [12] = 1;
						item3 [12] = 1;
						appR [0] = appR [0] - 1;
						// Both boxjo and boxjo2 are zeroed over indexes 0 to 17 before boxsentakuC
						// runs, so that call starts from cleared arrays.
						boxjo [0] = 0;
						boxjo [1] = 0;
						boxjo [2] = 0;
						boxjo [3] = 0;
						boxjo [4] = 0;
						boxjo [5] = 0;
						boxjo [6] = 0;
						boxjo [7] = 0;
						boxjo [8] = 0;
						boxjo [9] = 0;
						boxjo [10] = 0;
						boxjo [11] = 0;
						boxjo [12] = 0;
						boxjo [13] = 0;
						boxjo [14] = 0;
						boxjo [15] = 0;
						boxjo [16] = 0;
						boxjo [17] = 0;

						boxjo2 [0] = 0;
						boxjo2 [1] = 0;
						boxjo2 [2] = 0;
						boxjo2 [3] = 0;
						boxjo2 [4] = 0;
						boxjo2 [5] = 0;
						boxjo2 [6] = 0;
						boxjo2 [7] = 0;
						boxjo2 [8] = 0;
						boxjo2 [9] = 0;
						boxjo2 [10] = 0;
						boxjo2 [11] = 0;
						boxjo2 [12] = 0;
						boxjo2 [13] = 0;
						boxjo2 [14] = 0;
						boxjo2 [15] = 0;
						boxjo2 [16] = 0;
						boxjo2 [17] = 0;



						// Here boxsentakuC runs while onitem still holds "りんごR". In the S, G and H
						// branches below, onitem is set to "なし" before boxsentakuC.
						boxsentakuC ();
						onitem = "なし";
					}
					else if (appR [0] == 0 && appR [1] == 1 && appR [2] == 0 && appR [3] == 0) {
						// The counter drops before the slot is chosen. The choice depends only on
						// item3, not on the remaining count.
						appR [1] = appR [1] - 1;
						// Slots are tried in the order 13, then 15, then 14. For example, with
						// appR = {0,2,0,0}, item3[13] = 1 and item3[15] = 0, appR[1] becomes 1 and
						// the piece goes to slot 15 as "りんごS3". When 13 and 15 are both taken, 14
						// is used without checking it.
						if (item3 [13] == 0) {
							onitem = "りんごS1";
							itemire (13, simage13);
							item2 [13] = 1;
							item3 [13] = 1;
						} else {
							if (item3 [15] == 0) {
								onitem = "りんごS3";
								itemire (15, simage15);
								item2 [15] = 1;
								item3 [15] = 1;
							} else {
								onitem = "りんごS2";
								itemire (14, simage14);
								item2 [14] = 1;
								item3 [14] = 1;
							}
						}

						boxjo [0] = 0;
						boxjo [1] = 0;
						boxjo [2] = 0;
						boxjo [3] = 0;
						boxjo [4] = 0;
						boxjo [5] = 0;
						boxjo [6] = 0;
						boxjo [7] = 0;
						boxjo [8] = 0;
						boxjo [9] = 0;
						boxjo [10] = 0;
						boxjo [11] = 0;
						boxjo [12] = 0;
						boxjo [13] = 0;
						boxjo [14] = 0;
						boxjo [15] = 0;
						boxjo [16] = 0;
						boxjo [17] = 0;
						boxjo2 [0] = 0;
						boxjo2 [1] = 0;
						boxjo2 [2] = 0;
						boxjo2 [3] = 0;
						boxjo2 [4] = 0;
						boxjo2 [5] = 0;
						boxjo2 [6] = 0;
						boxjo2 [7] = 0;
						boxjo2 [8] = 0;
						boxjo2 [9] = 0;
						boxjo2 [10] = 0;
						boxjo2 [11] = 0;
						boxjo2 [12] = 0;
						boxjo2 [13] = 0;
						boxjo2 [14] = 0;
						boxjo2 [15] = 0;
						boxjo2 [16] = 0;
						boxjo2 [17] = 0;


						onitem = "なし";
						boxsentakuC ();
					}
					else if (appR [0] == 0 && appR [1] == 2 && appR [2] == 0 && appR [3] == 0) {
						// Same take-out as the count-1 case. With two S pieces, one is removed and
						// one stays in appR[1].
						appR [1] = appR [1] - 1;
						if (item3 [13] == 0) {
							onitem = "りんごS1";
							itemire (13, simage13);
							item2 [13] = 1;
							item3 [13] = 1;
						} else {
							if (item3 [15] == 0) {
								onitem = "りんごS3";
								itemire (15, simage15);
								item2 [15] = 1;
								item3 [15] = 1;
							} else {
								onitem = "りんごS2";
								itemire (14, simage14);
								item2 [14] = 1;
								item3 [14] = 1;
							}
						}

						boxjo [0] = 0;
						boxjo [1] = 0;
						boxjo [2] = 0;
						boxjo [3] = 0;
						boxjo [4] = 0;
						boxjo [5] = 0;
						boxjo [6] = 0;
						boxjo [7] = 0;
						boxjo [8] = 0;
						boxjo [9] = 0;
						boxjo [10] = 0;
						boxjo [11] = 0;
						boxjo [12] = 0;
						boxjo [13] = 0;
						boxjo [14] = 0;
						boxjo [15] = 0;
						boxjo [16] = 0;
						boxjo [17] = 0;
						boxjo2 [0] = 0;
						boxjo2 [1] = 0;
						boxjo2 [2] = 0;
						boxjo2 [3] = 0;
						boxjo2 [4] = 0;
						boxjo2 [5] = 0;
						boxjo2 [6] = 0;
						boxjo2 [7] = 0;
						boxjo2 [8] = 0;
						boxjo2 [9] = 0;
						boxjo2 [10] = 0;
						boxjo2 [11] = 0;
						boxjo2 [12] = 0;
						boxjo2 [13] = 0;
						boxjo2 [14] = 0;
						boxjo2 [15] = 0;
						boxjo2 [16] = 0;
						boxjo2 [17] = 0;

						onitem = "なし";

						boxsentakuC ();

					}
					else if (appR [0] == 0 && appR [1] == 3 && appR [2] == 0 && appR [3] == 0) {
						// Three S pieces: after this, appR[1] is 2.
						appR [1] = appR [1] - 1;
						if (item3 [13] == 0) {
							onitem = "りんごS1";
							itemire (13, simage13);
							item2 [13] = 1;
							item3 [13] = 1;
						} else {
							if (item3 [15] == 0) {
								onitem = "りんごS3";
								itemire (15, simage15);
								item2 [15] = 1;
								item3 [15] = 1;
							} else {
								onitem = "りんごS2";
								itemire (14, simage14);
								item2 [14] = 1;
								item3 [14] = 1;
							}
						}

						boxjo [0] = 0;
						boxjo [1] = 0;
						boxjo [2] = 0;
						boxjo [3] = 0;
						boxjo [4] = 0;
						boxjo [5] = 0;
						boxjo [6] = 0;
						boxjo [7] = 0;
						boxjo [8] = 0;
						boxjo [9] = 0;
						boxjo [10] = 0;
						boxjo [11] = 0;
						boxjo [12] = 0;
						boxjo [13] = 0;
						boxjo [14] = 0;
						boxjo [15] = 0;
						boxjo [16] = 0;
						boxjo [17] = 0;
						boxjo2 [0] = 0;
						boxjo2 [1] = 0;
						boxjo2 [2] = 0;
						boxjo2 [3] = 0;
						boxjo2 [4] = 0;
						boxjo2 [5] = 0;
						boxjo2 [6] = 0;
						boxjo2 [7] = 0;
						boxjo2 [8] = 0;
						boxjo2 [9] = 0;
						boxjo2 [10] = 0;
						boxjo2 [11] = 0;
						boxjo2 [12] = 0;
						boxjo2 [13] = 0;
						boxjo2 [14] = 0;
						boxjo2 [15] = 0;
						boxjo2 [16] = 0;
						boxjo2 [17] = 0;

						onitem = "なし";

						boxsentakuC ();


					}

					else if (appR [0] == 0 && appR [1] == 0 && appR [2] == 1 && appR [3] == 0) {
						appR [2] = appR [2] - 1;
						// G uses slot 16 if it is free and otherwise 17, without checking whether
						// 17 is free.
						if (item3 [16] == 0) {
							onitem = "りんごG1";
							itemire (16, simage16);
							item2 [16] = 1;
							item3 [16] = 1;
						} else {
							onitem = "りんごG2";
							itemire (17, simage17);
							item2 [17] = 1;
							item3 [17] = 1;
						}

						boxjo [0] = 0;
						boxjo [1] = 0;
						boxjo [2] = 0;
						boxjo [3] = 0;
						boxjo [4] = 0;
						boxjo [5] = 0;
						boxjo [6] = 0;
						boxjo [7] = 0;
						boxjo [8] = 0;
						boxjo [9] = 0;
						boxjo [10] = 0;
						boxjo [11] = 0;
						boxjo [12] = 0;
						boxjo [13] = 0;
						boxjo [14] = 0;
						boxjo [15] = 0;
						boxjo [16] = 0;
						boxjo [17] = 0;
						boxjo2 [0] = 0;
						boxjo2 [1] = 0;
						boxjo2 [2] = 0;
						boxjo2 [3] = 0;
						boxjo2 [4] = 0;
						boxjo2 [5] = 0;
						boxjo2 [6] = 0;
						boxjo2 [7] = 0;
						boxjo2 [8] = 0;
						boxjo2 [9] = 0;
						boxjo2 [10] = 0;
						boxjo2 [11] = 0;
						boxjo2 [12] = 0;
						boxjo2 [13] = 0;
						boxjo2 [14] = 0;
						boxjo2 [15] = 0;
						boxjo2 [16] = 0;
						boxjo2 [17] = 0;


						onitem = "なし";

						boxsentakuC ();

					}
					else if (appR [0] == 0 && appR [1] == 0 && appR [2] == 2 && appR [3] == 0) {
						appR [2] = appR [2] - 1;
						if (item3 [16] == 0) {
							onitem = "りんごG1";
							itemire (16, simage16);
							item2 [16] = 1;
							item3 [16] = 1;
						} else {
							onitem = "りんごG2";
							itemire (17, simage17);
							item2 [17] = 1;
							item3 [17] = 1;
						}

						boxjo [0] = 0;
						boxjo [1] = 0;
						boxjo [2] = 0;
						boxjo [3] = 0;
						boxjo [4] = 0;
						boxjo [5] = 0;
						boxjo [6] = 0;
						boxjo [7] = 0;
						boxjo [8] = 0;
						boxjo [9] = 0;
						boxjo [10] = 0;
						boxjo [11] = 0;
						boxjo [12] = 0;
						boxjo [13] = 0;
						boxjo [14] = 0;
						boxjo [15] = 0;
						boxjo [16] = 0;
						boxjo [17] = 0;
						boxjo2 [0] = 0;
						boxjo2 [1] = 0;
						boxjo2 [2] = 0;
						boxjo2 [3] = 0;
						boxjo2 [4] = 0;
						boxjo2 [5] = 0;
						boxjo2 [6] = 0;
						boxjo2 [7] = 0;
						boxjo2 [8] = 0;
						boxjo2 [9] = 0;
						boxjo2 [10] = 0;
						boxjo2 [11] = 0;
						boxjo2 [12] = 0;
						boxjo2 [13] = 0;
						boxjo2 [14] = 0;
						boxjo2 [15] = 0;
						boxjo2 [16] = 0;
						boxjo2 [17] = 0;

						onitem = "なし";

						boxsentakuC ();

					}
					else if (appR [0] == 0 && appR [1] == 0 && appR [2] == 3 && appR [3] == 0) {
						appR [2] = appR [2] - 1;
						if (item3 [16] == 0) {
							onitem = "りんごG1";
							itemire (16, simage16);
							item2 [16] = 1;
							item3 [16] = 1;
						} else {
							onitem = "りんごG2";
							itemire (17, simage17);
							item2 [17] = 1;
							item3 [17] = 1;
						}

						boxjo [0] = 0;
						boxjo [1] = 0;
						boxjo [2] = 0;
						boxjo [3] = 0;
						boxjo [4] = 0;
						boxjo [5] = 0;
						boxjo [6] = 0;
						boxjo [7] = 0;
						boxjo [8] = 0;
						boxjo [9] = 0;
						boxjo [10] = 0;
						boxjo [11] = 0;
						boxjo [12] = 0;
						boxjo [13] = 0;
						boxjo [14] = 0;
						boxjo [15] = 0;
						boxjo [16] = 0;
						boxjo [17] = 0;
						boxjo2 [0] = 0;
						boxjo2 [1] = 0;
						boxjo2 [2] = 0;
						boxjo2 [3] = 0;
						boxjo2 [4] = 0;
						boxjo2 [5] = 0;
						boxjo2 [6] = 0;
						boxjo2 [7] = 0;
						boxjo2 [8] = 0;
						boxjo2 [9] = 0;
						boxjo2 [10] = 0;
						boxjo2 [11] = 0;
						boxjo2 [12] = 0;
						boxjo2 [13] = 0;
						boxjo2 [14] = 0;
						boxjo2 [15] = 0;
						boxjo2 [16] = 0;
						boxjo2 [17] = 0;

						onitem = "なし";

						boxsentakuC ();

					}

					else if (appR [0] == 0 && appR [1] == 0 && appR [2] == 0 && appR [3] == 1) {
						appR [3] = appR [3] - 1;
						// H uses slot 18 if it is free and otherwise 19, in the same pattern as G.
						if (item3 [18] == 0) {
							onitem = "りんごH1";
							itemire (18, simage18);
							item2 [18] = 1;
							item3 [18] = 1;
						} else {
							onitem = "りんごH2";
							itemire (19, simage19);
							item2 [19] = 1;
							item3 [19] = 1;
						}

						boxjo [0] = 0;
						boxjo [1] = 0;
						boxjo [2] = 0;
						boxjo [3] = 0;
						boxjo [4] = 0;
						boxjo [5] = 0;
						boxjo [6] = 0;
						boxjo [7] = 0;
						boxjo [8] = 0;
						boxjo [9] = 0;
						boxjo [10] = 0;
						boxjo [11] = 0;
						boxjo [12] = 0;
						boxjo [13] = 0;
						boxjo [14] = 0;
						boxjo [15] = 0;
						boxjo [16] = 0;
						boxjo [17] = 0;
						boxjo2 [0] = 0;
						boxjo2 [1] = 0;
						boxjo2 [2] = 0;
						boxjo2 [3] = 0;
						boxjo2 [4] = 0;
						boxjo2 [5] = 0;
						boxjo2 [6] = 0;
						boxjo2 [7] = 0;
						boxjo2 [8] = 0;
						boxjo2 [9] = 0;
						boxjo2 [10] = 0;
						boxjo2 [11] = 0;
						boxjo2 [12] = 0;
						boxjo2 [13] = 0;
						boxjo2 [14] = 0;
						boxjo2 [15] = 0;
						boxjo2 [16] = 0;
						boxjo2 [17] = 0;

						onitem = "なし";

						boxsentakuC ();

					}

					else if (appR [0] == 0 && appR [1] == 0 && appR [2] == 0 && appR [3] == 2) {
						appR [3] = appR [3] - 1;
						if (item3 [18] == 0) {
							onitem = "りんごH1";
							itemire (18, simage18);
							item2 [18] = 1;
							item3 [18] = 1;
						} else {
							onitem = "りんごH2";
							itemire (19, simage19);
							item2 [19] = 1;
							item3 [19] = 1;
						}

						boxjo [0] = 0;
						boxjo [1] = 0;
						boxjo [2] = 0;
						boxjo [3] = 0;
						boxjo [4] = 0;
						boxjo [5] = 0;
						boxjo [6] = 0;
						boxjo [7] = 0;
						boxjo [8] = 0;
						boxjo [9] = 0;
						boxjo [10] = 0;
						boxjo [11] = 0;
						boxjo [12] = 0;
						boxjo [13] = 0;
						boxjo [14] = 0;
						boxjo [15] = 0;
						boxjo [16] = 0;
						boxjo [17] = 0;
						boxjo2 [0] = 0;
						boxjo2 [1] = 0;
						boxjo2 [2] = 0;
						boxjo2 [3] = 0;
						boxjo2 [4] = 0;
						boxjo2 [5] = 0;
						boxjo2 [6] = 0;
						boxjo2 [7] = 0;
						boxjo2 [8] = 0;
						boxjo2 [9] = 0;
						boxjo2 [10] = 0;
						boxjo2 [11] = 0;
						boxjo2 [12] = 0;
						boxjo2 [13] = 0;
						boxjo2 [14] = 0;
						boxjo2 [15] = 0;
						boxjo2 [16] = 0;
						boxjo2 [17] = 0;

						onitem = "なし";

						boxsentakuC ();
					}
					else if (appR [0] == 0 && appR [1] == 0 && appR [2] == 0 && appR [3] == 3) {
						appR [3] = appR [3] - 1;
						if (item3 [18] == 0) {
							onitem = "りんごH1";
							itemire (18, simage18);
							item2 [18] = 1;
							item3 [18] = 1;
						} else {
							onitem = "りんごH2";
							itemire (19, simage19);
							item2 [19] = 1;
							item3 [19] = 1;
						}

						boxjo [0] = 0;
						boxjo [1] = 0;
						boxjo [2] = 0;
						boxjo [3] = 0;
						boxjo [4] = 0;
						boxjo [5] = 0;
						boxjo [6] = 0;
						boxjo [7] = 0;
						boxjo [8] = 0;
						boxjo [9] = 0;
						boxjo [10] = 0;
						boxjo [11] = 0;
						boxjo [12] = 0;
						boxjo [13] = 0;
						boxjo [14] = 0;
						boxjo [15] = 0;
						boxjo [16] = 0;
						boxjo [17] = 0;
						boxjo2 [0] = 0;
						boxjo2 [1] = 0;
						boxjo2 [2] = 0;
						boxjo2 [3] = 0;
						boxjo2 [4] = 0;
						boxjo2 [5] = 0;
						boxjo2 [6] = 0;
						boxjo2 [7] = 0;
						boxjo2 [8] = 0;
						boxjo2 [9] = 0;
						boxjo2 [10] = 0;
						boxjo2 [11] = 0;
						boxjo2 [12] = 0;
						boxjo2 [13] = 0;
						boxjo2 [14] = 0;
						boxjo2 [15] = 0;
						boxjo2 [16] = 0;
						boxjo2 [17] = 0;

						onitem = "なし";

						boxsentakuC ();
					} else {




						// More than one kind is present, so nothing is removed yet. tenRL = 1
						// tells SELrL5 to subtract from appR rather than appL when the player
						// picks.
						tenRL = 1;

						// Two-kind mixes use GAsel2L/GAsel2R with sel2ac; three-kind mixes use
						// GAselL/GAselR/GAselS with sel3ac. For example, appR = {1,2,0,0} shows
						// the simage12 and simage13 sprites. A mix matching none of the listed
						// combinations sets only tenRL.
						if (appR [0] == 1 && appR [1] >= 1 && appR [2] == 0 && appR [3] == 0) {

							GAsel2L.GetComponent<Image> ().sprite = simage12;
							GAsel2R.GetComponent<Image> ().sprite = simage13;
	
							sel2ac ();

						} 
						else if (appR [0] == 1 && appR [1] == 0 && appR [2] >= 1 && appR [3] == 0) {
							GAsel2L.GetComponent<Image> ().sprite = simage12;
							GAsel2R.GetComponent<Image> ().sprite = simage16;
			
							sel2ac ();


						} 
						else if (appR [0] == 0 && appR [1] >= 1 && appR [2] >= 1 && appR [3] == 0) {
							GAsel2L.GetComponent<Image> ().sprite = simage13;
							GAsel2R.GetComponent<Image> ().sprite = simage16;
			
							sel2ac ();


						} 
						else if (appR [0] == 0 && appR [1] == 0 && appR [2] >= 1 && appR [3] >= 1) {
							// The R-side sprite is assigned before the L-side one here; each
							// targets a different object, so the order has no effect.
							GAsel2R.GetComponent<Image> ().sprite = simage18;
							GAsel2L.GetComponent<Image> ().sprite = simage16;
		
							sel2ac ();


						} 
						else if (appR [0] == 0 && appR [1] >= 1 && appR [2] == 0 && appR [3] >= 1) {
							GAsel2R.GetComponent<Image> ().sprite = simage18;
							GAsel2L.GetComponent<Image> ().sprite = simage13;
			
							sel2ac ();


						} 
						else if (appR [0] == 0 && appR [1] >= 1 && appR [2] >= 1 && appR [3] >= 1) {
							// Three-kind selectors always put the G sprite (simage16) or the R
							// sprite (simage12) on GAselL, with S on GAselS.
							GAselL.GetComponent<Image> ().sprite = simage16;
							GAselR.GetComponent<Image> ().sprite = simage18;
							GAselS.GetComponent<Image> ().sprite = simage13;
			
							sel3ac ();


						} 
						else if (appR [0] >= 1 && appR [1] >= 1 && appR [2] >= 1 && appR [3] == 0) {
							GAselL.GetComponent<Image> ().sprite = simage12;
							GAselR.GetComponent<Image> ().sprite = simage16;
							GAselS.GetComponent<Image> ().sprite = simage13;
			
							sel3ac ();
						}




					}
				}
			}

		}

		// tenGdore and SAVE run on every call, including when ten5KAI blocked the changes and when
		// nothing was held or present.
		tenGdore();

		SAVE ();
	}



	//置かれている空間がクリック
	public void SELrL5(){
		// tenRL picks which counter set loses the piece: appR when it is 1, appL otherwise. Slot
		// selection in item3 is the same for both.
		if (tenRL == 1) {


			// The kind is read only from GAselL's current sprite, matched by reference against
			// simage12, simage13 and simage16. Any other sprite falls to the H branch.
			if (GAselL.GetComponent<Image> ().sprite == simage12) {
				onitem = "りんごR";

				// Picking the R piece always uses slot 12.
					itemire (12, simage12);
					item2 [12] = 1;
					item3 [12] = 1;
					appR [0] = appR [0] - 1;

				} else {

					// S take-out uses the same 13, 15, 14 slot order as TenR5, after decrementing
					// appR[1].
					if (GAselL.GetComponent<Image> ().sprite == simage13) {




						appR [1] = appR [1] - 1;
						if (item3 [13] == 0) {
							onitem = "りんごS1";
							itemire (13, simage13);
							item2 [13] = 1;
							item3 [13] = 1;
						} else {
							if (item3 [15] == 0) {
								onitem = "りんごS3";
								itemire (15, simage15);
								item2 [15] = 1;
								item3 [15] = 1;
							} else {
								onitem = "りんごS2";
								itemire (14, simage14);
								item2 [14] = 1;
								item3 [14] = 1;
							}
						}
					} else {
						// G uses slot 16 if free and otherwise 17, as in TenR5.
						if (GAselL.GetComponent<Image> ().sprite == simage16) {

							appR [2] = appR [2] - 1;
							if (item3 [16] == 0) {
								onitem = "りんごG1";
								itemire (16, simage16);
								item2 [16] = 1;
								item3 [16] = 1;
							} else {
								onitem = "りんごG2";
								itemire (17, simage17);
								item2 [17] = 1;
								item3 [17] = 1;
							}
						} else {

							// Reached whenever GAselL shows none of the three sprites checked
							// above, so appR[3] is decremented without a sprite check.
							appR [3] = appR [3] - 1;
							if (item3 [18] == 0) {
								onitem = "りんごH1";
								itemire (18, simage18);
								item2 [18] = 1;
								item3 [18] = 1;
							} else {
								onitem = "りんごH2";
								itemire (19, simage19);
								item2 [19] = 1;
								item3 [19] = 1;
							}
						}
					}

			}


		
			// This reset and boxsentakuC call are specific to the tenRL branch; the shared tail
			// below repeats both for every path.
			boxjo [0] = 0;
			boxjo [1] = 0;
			boxjo [2] = 0;
			boxjo [3] = 0;
			boxjo [4] = 0;
			boxjo [5] = 0;
			boxjo [6] = 0;
			boxjo [7] = 0;
			boxjo [8] = 0;
			boxjo [9] = 0;
			boxjo [10] = 0;
			boxjo [11] = 0;
			boxjo [12] = 0;
			boxjo [13] = 0;
			boxjo [14] = 0;
			boxjo [15] = 0;
			boxjo [16] = 0;
			boxjo [17] = 0;
			boxjo2 [0] = 0;
			boxjo2 [1] = 0;
			boxjo2 [2] = 0;
			boxjo2 [3] = 0;
			boxjo2 [4] = 0;
			boxjo2 [5] = 0;
			boxjo2 [6] = 0;
			boxjo2 [7] = 0;
			boxjo2 [8] = 0;
			boxjo2 [9] = 0;
			boxjo2 [10] = 0;
			boxjo2 [11] = 0;
			boxjo2 [12] = 0;
			boxjo2 [13] = 0;
			boxjo2 [14] = 0;
			boxjo2 [15] = 0;
			boxjo2 [16] = 0;
			boxjo2 [17] = 0;

			onitem = "なし";

			boxsentakuC ();

		} else {
			// This mirrors the branch above but subtracts from appL, with the same sprite checks
			// and slot order.
			if (GAselL.GetComponent<Image> ().sprite == simage12) {
				onitem = "りんごR";

					itemire (12, simage12);
					item2 [12] = 1;
					item3 [12] = 1;
					appL [0] = appL [0] - 1;

				} else {

					if (GAselL.GetComponent<Image> ().sprite == simage13) {

						appL [1] = appL [1] - 1;
						if (item3 [13] == 0) {
							onitem = "りんごS1";
							itemire (13, simage13);
							item2 [13] = 1;
							item3 [13] = 1;
						} else {
							if (item3 [15] == 0) {
								onitem = "りんごS3";
								itemire (15, simage15);
								item2 [15] = 1;
								item3 [15] = 1;
							} else {
								onitem = "りんごS2";
								itemire (14, simage14);
								item2 [14] = 1;
								item3 [14] = 1;
							}
						}
					} else {
						if (GAselL.GetComponent<Image> ().sprite == simage16) {

							appL [2] = appL [2] - 1;
							if (item3 [16] == 0) {
								onitem = "りんごG1";
								itemire (16, simage16);
								item2 [16] = 1;
								item3 [16] = 1;
							} else {
								onitem = "りんごG2";
								itemire (17, simage17);
								item2 [17] = 1;
								item3 [17] = 1;
							}
						} else {

							appL [3] = appL [3] - 1;
							if (item3 [18] == 0) {
								onitem = "りんごH1";
								itemire (18, simage18);
								item2 [18] = 1;
								item3 [18] = 1;
							} else {
								onitem = "りんごH2";
								itemire (19, simage19);
								item2 [19] = 1;
								item3 [19] = 1;
							}
						}
					}

			}

		}

		// Runs on both paths, so in the tenRL branch boxjo, boxjo2 and boxsentakuC are handled a
		// second time.
		boxjo [0] = 0;
		boxjo [1] = 0;
		boxjo [2] = 0;
		boxjo [3] = 0;
		boxjo [4] = 0;
		boxjo [5] = 0;
		boxjo [6] = 0;
		boxjo [7] = 0;
		boxjo [8] = 0;
		boxjo [9] = 0;
		boxjo [10] = 0;
		boxjo [11] = 0;
		boxjo [12] = 0;
		boxjo [13] = 0;
		boxjo [14] = 0;
		boxjo [15] = 0;
		boxjo [16] = 0;
		boxjo [17] = 0;
		boxjo2 [0] = 0;
		boxjo2 [1] = 0;
		boxjo2 [2] = 0;
		boxjo2 [3] = 0;
		boxjo2 [4] = 0;
		boxjo2 [5] = 0;
		boxjo2 [6] = 0;
		boxjo2 [7] = 0;
		boxjo2 [8] = 0;
		boxjo2 [9] = 0;
		boxjo2 [10] = 0;
		boxjo2 [11] = 0;
		boxjo2 [12] = 0;
		boxjo2 [13] = 0;
		boxjo2 [14] = 0;
		boxjo2 [15] = 0;
		boxjo2 [16] = 0;
		boxjo2 [17] = 0;

		boxsentakuC ();

		// Unlike the tenRL branch, this reset comes after boxsentakuC.
		onitem = "なし";

		// boON is called before the selector objects are hidden below.
		boON ();

		// All selector-related objects are deactivated whichever selector was opened, so both the
		// two- and three-choice layouts close together.
		SELw.SetActive (false);
		SERrL5.SetActive (false);
		SELrR5.SetActive (false);
		SELrS5.SetActive (false);
		SELrC5.SetActive (false);

		SELr2L5.SetActive (false);
		SELr2R5.SetActive (false);

		// tenGdore runs before tenR5 and tenL5 are reactivated.
		tenGdore();

		// Both tenR5 and tenL5 are reactivated whichever side the pick came from.
		tenR5.SetActive (true);
		tenL5.SetActive (true);


		// GAselL is hidden last, after its sprite has already been read above, so the next
		// selector call must assign it again.
		GAselS.SetActive (false);
		GAselR.SetActive (false);
		GAselL.SetActive (false);

		GAsel2R.SetActive (false);
		GAsel2L.SetActive (false);
	}


}
