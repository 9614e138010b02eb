/*
 * Declares the state of one Unity component: integer progress and puzzle flags, sprites, audio
 * clips, and UI objects with their Button and Text handles, plus private audio sources, Animation
 * handles and ad helper objects. Every public field here is serialized by Unity. Values set in the
 * Inspector or saved with the scene replace the initializers written in this class, and
 * [HideInInspector] fields keep their saved values while being hidden from the editor. Private
 * fields are not serialized and start null or zero each time the component loads. The class
 * derives from MonoBehaviour, so it lives on a GameObject and is not created with new.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameDirector : MonoBehaviour
{
	//フラグ解説　★は重要
	//sixyoki,★hatu00 →最初に記録されたふりだしかどうかのフラグ
	//ENDs,COUNTs → ゲームの終わり回数、記録
	//★boSjo  → ボスの進捗段階
	//tokeiDire→時計やぜんまいTVなどが一度だけ駆動する

	//以下、入室フラグ
	//gamePdoko,gamePnum,KgamePdoko,KgamePnum  → どの部屋にいるのか
	//★RX,★LX,★ZX → PC起動時にどこまで起動済みかを記録

	//step1
	public int HINT2 = 1;
	/// <summary>
	/// HINT3 and HINT4, like HINT2, start at 1. That initializer only applies when the component is
	/// first added or reset. After that, the value stored with the scene wins, so to change an
	/// existing object's starting value, edit the scene, not this line.
	/// </summary>
	public int HINT3 = 1;
	public int HINT4 = 1;//アイテムの順番を記録

	//step2
	public int boxIN0 = 10044;
	/// <summary>
	/// boxIN1 to boxIN17 continue the series begun by boxIN0, each a plain int with a five-digit
	/// default. Nothing here checks the values, so any int, including one equal to another field's,
	/// can be entered in the Inspector and will be used as is.
	/// </summary>
	public int boxIN1 = 10042;
	public int boxIN2 = 10043;
	public int boxIN3 = 10044;
	public int boxIN4 = 10035;
	public int boxIN5 = 10036;
	public int boxIN6 = 10037;
	public int boxIN7 = 10038;
	public int boxIN8 = 10030;
	public int boxIN9 = 10031;
	public int boxIN10 = 10032;
	public int boxIN11 = 10033;
	public int boxIN12 = 10025;
	public int boxIN13 = 10026;
	public int boxIN14 = 10027;
	public int boxIN15 = 10028;
	public int boxIN16 = 10020;
	public int boxIN17 = 10021;
	/// <summary>
	/// Changes made to this or any other public field during Play Mode are discarded when Play Mode
	/// ends. Each editor session therefore begins from the value saved in the scene, not the last
	/// runtime value.
	/// </summary>
	public int hatu00 = 0;//ナレーション用フラグ

	//step3
	public int LANtoJE = 3;//日本語・英語
	public int itemboxABC = 0; //アイテムのABCフラグ【ナレーション用フラグ】
	/// <summary>
	/// There is no initializer, so this int defaults to 0 and behaves as if written "= 0" unless
	/// the scene stores another value.
	/// </summary>
	public int sixyoki;

	//step4
	public Sprite kara;


	/// <summary>
	/// Each sprite slot is assigned in the Inspector. A slot left empty is null, so code reading it
	/// gets null rather than any fallback image.
	/// </summary>
	public Sprite image0;//ぜん	
	public Sprite image1;//そば	
	public Sprite image2;//らーめんY	
	public Sprite image3;//とんかつ	
	public Sprite image4;//やきそば	
	public Sprite image5;//ケーキ	
	public Sprite image5E;//ケーキ	
	public Sprite image5K;//ケーキ	
	public Sprite image5C;//ケーキ
	public Sprite image6;//カレー	
	public Sprite image7;//らダイコン
	public Sprite image8;//しぶはらめきん	
	public Sprite image9;//黒	
	public Sprite image10;//生くりーむ	
	public Sprite image11;//たこやき	
	public Sprite image12;//mogmog	
	public Sprite image13;//Dye	
	public Sprite image14;//Syrup	
	public Sprite image15;//Paint	
	public Sprite image16;//Food	
	public Sprite image17;//黄色串	
	public Sprite image18;//覚醒剤	
	/// <summary>
	/// image18x1 and image18x2 have no s-prefixed counterpart. The image list therefore holds 30
	/// sprites (25 numbered plus five suffixed) against 28 in the simage list.
	/// </summary>
	public Sprite image18x1;//覚醒剤	
	public Sprite image18x2;//覚醒剤
	public Sprite image19;//らすたあ　	
	public Sprite image20;//ほーめんN	
	public Sprite image21;//白色の石	
	public Sprite image22;//そばのたれ	
	public Sprite image23;//らーめんx	
	public Sprite image24;//カレーらーめん

	//step5
	public Sprite simage0;//ぜん	
	/// <summary>
	/// The simage fields repeat the image field names with an s prefix and the same trailing
	/// labels. Nothing in the declarations links each pair, so every simage slot must be assigned
	/// separately in the Inspector.
	/// </summary>
	public Sprite simage1;//そば	
	public Sprite simage2;//らーめんY	
	public Sprite simage3;//とんかつ	
	public Sprite simage4;//やきそば	
	public Sprite simage5;//ケーキ	
	public Sprite simage5E;//ケーキ	
	public Sprite simage5K;//ケーキ	
	public Sprite simage5C;//ケーキ
	public Sprite simage6;//カレー	
	public Sprite simage7;//らダイコン
	public Sprite simage8;//しぶはらめきん	
	public Sprite simage9;//黒	
	public Sprite simage10;//生くりーむ
	public Sprite simage11;//たこやき	
	public Sprite simage12;//mogmog	
	public Sprite simage13;//Dye	
	public Sprite simage14;//Syrup	
	public Sprite simage15;//Paint	
	public Sprite simage16;//Food	
	public Sprite simage17;//黄色串	
	public Sprite simage18;//覚醒剤	
	public Sprite simage19;//らすたあ　	
	public Sprite simage20;//ほーめんN	
	public Sprite simage21;//白色の石	
	public Sprite simage22;//そばのたれ	
	public Sprite simage23;//らーめんx	
	public Sprite simage24;//カレーらーめん


	//step6
	public int HINTdoco=1;
	/// <summary>
	/// HINTdoco2 to HINTdoco4 start at 1 like HINTdoco. As public ints, their effective start
	/// values are whatever the scene has saved.
	/// </summary>
	public int HINTdoco2=1;
	public int HINTdoco3=1;
	public int HINTdoco4=1;//アイテム取得順番と、アイテム品目

	//step7
	public int tokeiKAI = 0; 
	/// <summary>
	/// Each of these counters is an independent int with default 0. None is tied to another by type
	/// or container, so returning them all to their starting state takes one assignment per field.
	/// </summary>
	public int tokeiDire = 0;
	public int tana1KAI = 0;
	public int tana4KAI = 0;
	public int tegamiHHH = 0;//al,xm1,xm2,xh1,xh2				otokomiko画像処理*******
	public int nawa2KAI = 0;
	public int SHpassKAI = 0;
	public int t4KAI = 0;
	public int kago5KAI = 0;
	public int tana5KAI = 0;
	public int tobira5KAI = 0;
	public int hako5KAI = 0;
	public int kagi2KAI = 0;
	public int ten5KAI = 0;
	public int tSITA5KAI = 0;
	public int zinKAI = 0;//zinKAI,tenDORE,CreINT		otokomiko画像処理*******






	/// <summary>
	/// tenDORE sits apart from the counters above but is named in zinKAI's trailing comment
	/// together with CreINT. It starts at 0 like them.
	/// </summary>
	public int tenDORE = 0;
	/// <summary>
	/// There is no initializer, so it starts at 0 unless the scene stores a value.
	/// </summary>
	public int CALL00;


	//Audio



	//step1
	public AudioClip drOKPlayer;
	/// <summary>
	/// Despite the Player suffix, these are AudioClip assets, not AudioSource components. They only
	/// hold sound data and need an AudioSource to be heard. An unassigned clip is null, so there is
	/// nothing to play from it.
	/// </summary>
	public AudioClip drNGPlayer;
	public AudioClip drQPlayer;
	public AudioClip ansOKPlayer;
	public AudioClip ng1Player;
	public AudioClip dr01Player;
	public AudioClip dr02Player;
	public AudioClip drBOlayer;

	//step2
	public AudioClip tokeiOKPlayer;

	//step3
	public AudioClip apple1Player;

	//step4
	public AudioClip AdoorPlayer;
	/// <summary>
	/// These clips, like every AudioClip field here, are set per scene instance. Swapping a sound
	/// means reassigning the slot in the Inspector rather than changing this declaration.
	/// </summary>
	public AudioClip x5doorPlayer;
	public AudioClip OP5doorPlayer;
	public AudioClip OK5doorPlayer;
	public AudioClip x5boxPlayer;
	public AudioClip shOKPlayer;
	public AudioClip SHhaziPlayer;
	public AudioClip SHboPlayer;
	public AudioClip barCPlayer;

	//step5
	public AudioClip H5OKPlayer;
	public AudioClip H5Player;
	public AudioClip M5OKPlayer;
	public AudioClip M5OPPlayer;
	public AudioClip T5OPPlayer;
	public AudioClip T5okuPlayer;
	public AudioClip T5OKPlayer;
	public AudioClip CHAPlayer;
	public AudioClip CUTPlayer;
	public AudioClip TnoPlayer;

	//step6
	public AudioClip PPPPlayer;
	public AudioClip YESYESPlayer;

	//step7
	public AudioClip monPPlayer;

	//step8
	public AudioClip HOWPlayer;

	//step9
	public AudioClip tell1Player;
	public AudioClip tell2Player;
	public AudioClip tell3Player;
	public AudioClip CALLboPlayer;

	//botan
	public AudioClip itemKAEPlayer;
	/// <summary>
	/// These clips follow the same rule as the others: public, serialized, and null until assigned
	/// in the Inspector.
	/// </summary>
	public AudioClip QPlayer;
	public AudioClip YESPlayer;
	public AudioClip PapPlayer;
	public AudioClip owariPlayer;
	public AudioClip TopPlayer;
	public AudioClip hikiAOPlayer;
	public AudioClip tPPlayer;

	//other
	public AudioClip cardPlayer;//カードスキャン共通
	public AudioClip idoPlayer;
	public AudioClip keyinPlayer;
	public AudioClip MUSICPlayer;
	public AudioClip giaPlayer;
	public AudioClip OKballPlayer;
	public AudioClip StoPboPlayer;
	public AudioClip startXPlayer;
	public AudioClip StoPokPlayer;
	public AudioClip itemAPlayer;
	public AudioClip itemBPlayer;
	public AudioClip itemCPlayer;
	public AudioClip hakoAKEPlayer;
	//private SE
	private AudioSource audioSource;
	/// <summary>
	/// audioSource and these four further AudioSource fields are private and unserialized, so they
	/// stay null until code assigns them at runtime. Five separate sources let separate sounds
	/// overlap, since calling Play on one source stops whatever that source was playing.
	/// </summary>
	private AudioSource audioSourceW;
	private AudioSource audioSourceM;
	private AudioSource audioSourceT;
	private AudioSource audioSourceC;



	//操作タグの定義　ついでにフラグの初期化
	public GameObject op1;
	/// <summary>
	/// From here on, GameObject and Button fields are separate references even where names pair up,
	/// such as opBO and xopBO. Each must be wired in the Inspector on its own. The Button gives
	/// access to onClick and interactable, while the GameObject gives SetActive.
	/// </summary>
	public GameObject op2;
	public GameObject op3;
	public GameObject op4;
	public GameObject opGA;
	public GameObject opBO;
	public Button xopBO;				//////fadeBO
	public Button xCMbo;				//////CMbo
	public GameObject CMbo;
	public GameObject DSHzen;
	public Button xDSHzen;
	public GameObject ga001F1;
	public GameObject ga001F2;
	public GameObject GAstart2;
	public GameObject GAlastW;
	public GameObject gaMORE;
	public GameObject FRONTs1;
	/// <summary>
	/// Text fields are legacy UnityEngine.UI.Text components. Writing their text property replaces
	/// the whole displayed string.
	/// </summary>
	public Text xFRONTs1;
	public Button xFboYES;
	public GameObject FboYES;
	public GameObject FboNO;
	public GameObject FRONTnamae;
	public GameObject FRONTs2;
	public Text xFRONTnamae;
	public Text xFRONTs2;
	public GameObject FRONTboR;
	public GameObject FRONTboL;
	public GameObject FRONTboO;
	public GameObject FRONTboS;
	public GameObject GAFRONT;
	public Button xFboNO;
	public Button xFRONTboR;
	public Button xFRONTboL;
	public Button xFRONTboO;
	public Button xFRONTboS;
	public GameObject BACKkuro;
	public GameObject GAFRONTw;
	public GameObject GA000;
	public GameObject boL;
	public GameObject boR;
	public GameObject boS;
	public GameObject itemZEN;
	public GameObject www;					//////wwwn
	public Button xboL;
	public Button xboR;
	public Button xboS;
	public Button xitemZEN;
	public GameObject GATAP;
	public GameObject TAP;
	public GameObject MUSICoffon;
	public GameObject ga001;
	public GameObject menu;
	public GameObject itemNO;
	public GameObject RheBO;
	public Button xTAP;
	public Button xMUSICoffon;
	public Button xmenu;
	public Button xitemNO;
	public Button xRheBO;
	public GameObject itemYES;
	public GameObject itemLA;
	public Text xitemLA;
	public Text titemYES;
	public Text titemNO;
	public GameObject witemLA;
	public GameObject GAFRONT2;
	public GameObject MOREbo;
	public Button xitemYES;
	public Button xMOREbo;

	/// <summary>
	/// Ending-screen objects and their Buttons follow the same split: GAend and GAendBO have no
	/// Button field, while the ENDbo, REVIEW and MORE objects each have an x-prefixed one.
	/// </summary>
	public GameObject GAend;
	public GameObject wSERIHU;
	public GameObject wSERIHU2;
	public GameObject wDRw1;
	public GameObject wDRw2;
	public GameObject GAendBO;
	public GameObject SERIHU2;
	public Text xSERIHU2;
	public GameObject ENDboHOKA;
	public GameObject ENDboTAI;
	public GameObject ENDboRE;
	public GameObject REVIEW;
	public GameObject MORE;
	public GameObject SERIHU;
	public Text xSERIHU;
	public Button xENDboHOKA;
	public Button xENDboTAI;
	public Button xENDboRE;
	public Button xREVIEW;
	public Button xMORE;

	public GameObject LANboE;
	public GameObject LANboJ;
	public GameObject GAstart;
	public Button xLANboE;
	public Button xLANboJ;
	public GameObject RnoLA1;
	public GameObject RnoLA3;
	public GameObject RnoLA2;
	public Text xRnoLA1;
	public Text xRnoLA3;
	public Text xRnoLA2;
	public GameObject RheNO;
	public GameObject RheYES;
	public GameObject Rwaku;
	public GameObject LANGE;
	public Button xLANGE;
	public GameObject GAmenu;
	public GameObject menuTAI;
	public GameObject menuASO;
	public GameObject menuTOZI;
	public GameObject menuREV;
	public Text rYES;
	public Text rNO;
	public GameObject GAHOWgame;
	public Button xmenuTAI;
	public Button xmenuASO;
	public Button xmenuTOZI;
	public Button xmenuREV;
	public GameObject gaRDga;
	public GameObject gaDRga3;
	public GameObject gaDRga2;
	public GameObject SHdrone;
	public GameObject DRue2;
	public GameObject DRre;
	public Button xDRue2;
	public Button xDRre;
	public GameObject CRon4;
	public GameObject oku5;
	public GameObject cu5;
	public GameObject bed5;
	public GameObject LANboK;
	public GameObject LANboC;
	public Button xCRon4;
	public Button xoku5;
	public Button xcu5;
	public Button xbed5;
	public GameObject SNS;
	public Button xSNS;
	public Button xLANboK;
	public Button xLANboC;

	/// <summary>
	/// This block through kagami5 holds GameObject references only. Their Button counterparts begin
	/// at xTV2 further down in much the same order. None of the GA-prefixed objects in this class
	/// has an x-prefixed Button field.
	/// </summary>
	public GameObject TV2;
	public GameObject ue2;
	public GameObject tanaR2;
	public GameObject tanaL2;
	public GameObject k5boL;
	public GameObject Tcall;
	public GameObject k5boR;
	public GameObject GAkagoR;
	public GameObject GAkagoL;
	public GameObject kagoP5;
	public GameObject GAtana3;
	public GameObject sumaho3;
	public GameObject CR4;
	public GameObject tobira4;
	public GameObject DRhane;
	public GameObject tukue4;

	public GameObject ga001F3;
	public GameObject hidari1;
	public GameObject tokei1;
	public GameObject tokeiM1;
	public GameObject tokeiG1;
	public GameObject GAtM1;
	public GameObject GAtM2;
	public GameObject GAtM3;
	public GameObject GAtM4;
	public GameObject TM1bo1;
	public GameObject TM2bo2;
	public GameObject TMbo3;
	public GameObject TMbo4;
	public GameObject GAtana1;
	public GameObject tana1;
	public GameObject tanaN1;
	public GameObject CMbo1;
	public GameObject TANA1bo1;
	public GameObject GAdenti1;
	public GameObject denti1;
	public GameObject T1s3;
	public GameObject T1s2;
	public GameObject T1s1;
	public GameObject TANA1bo3;
	public GameObject TANA1bo2;

	/// <summary>
	/// A GameObject and its Button must both be assigned for code to both toggle the object and
	/// react to clicks. An empty Button slot is null even when the GameObject slot is filled.
	/// </summary>
	public GameObject call3;
	public GameObject nobu3;
	public GameObject hidari3;
	public GameObject tobira3;
	public GameObject e3;
	public GameObject torii3;
	public GameObject GArimocon;
	public GameObject pass3;
	public GameObject tell3;
	public GameObject tanaLbo2;
	public GameObject Ambo1;
	public GameObject Ambo2;
	public GameObject Ambo3;
	public GameObject Ambo4;
	public GameObject Aml1;
	public GameObject Aml2;
	public GameObject Aml3;
	public GameObject Aml4;
	public GameObject tanaRbo2;
	public GameObject rimocon2;
	public GameObject nobuT3;

	public GameObject GAsma00;
	public GameObject GAsma01;
	public GameObject GAsma02;
	public GameObject GAsma03;
	public GameObject GAsma04;
	public GameObject GAsma05;
	public GameObject kago5;
	public GameObject ten5;
	public GameObject SPbo1;
	public GameObject tana5;
	public GameObject SPbo3;
	public GameObject SPbo2;
	public GameObject SPbo4;
	public GameObject SPbo5;
	public GameObject SPbo6;
	public GameObject SPbo0;
	public GameObject SPbo8;
	public GameObject SPbo9;
	public GameObject SPbo7;
	/// <summary>
	/// SPbo0 through SPbo9 are ten objects, one per digit suffix, each with its own xSPbo Button.
	/// The four SPla objects have Text handles (xSPla1 to xSPla4) instead.
	/// </summary>
	public GameObject SPla1;
	public GameObject SPla2;
	public GameObject SPla3;
	public GameObject SPla4;
	public GameObject SHbatu;
	public GameObject t5U2;
	public GameObject t5S1;
	public GameObject t5S3;
	public GameObject t5U1;
	public GameObject GAt5S1;
	public GameObject t5S2;
	public GameObject t5U3;
	public GameObject tanaP5;
	public GameObject GAt5U1;
	public GameObject tobira5;
	public GameObject GAt4KAI;
	public GameObject tobiraKAI4;
	public GameObject saki5;
	public GameObject GAt5U3;
	public GameObject GAt5S2;
	public GameObject GAt5U2;
	public GameObject GAt5S3;
	public GameObject Mkagi5;
	public GameObject GAkago5;
	public GameObject P5la1;
	public GameObject nobu5;
	public GameObject GAtana5;
	public GameObject rinEW;
	public GameObject rinEN;
	public GameObject mado6;
	public GameObject rinEY;
	public GameObject SERrL5;
	public GameObject SELrR5;
	public GameObject SELrS5;
	public GameObject SELrC5;
	public GameObject SELw;
	public GameObject GAselL;
	public GameObject GAselR;
	public GameObject GAselS;
	public GameObject madoZEN6;
	public GameObject taru6;
	public GameObject boxP5;
	public GameObject B5la1;
	public GameObject B5la2;
	public GameObject B5la3;
	public GameObject B5la4;
	public GameObject B5bo1;
	public GameObject B5bo2;
	public GameObject B5bo3;
	public GameObject B5bo4;
	public GameObject GAsmaDO;
	public GameObject P5la2;
	public GameObject GAcuS;
	public GameObject P5la3;
	public GameObject SHdouki;
	public GameObject SHbo1;
	public GameObject SHbo2;
	public GameObject SHbo3;
	public GameObject SHbo4;
	public GameObject SHre;
	public GameObject GAtenXX;
	public GameObject tenL5;
	public GameObject tenR5;
	/// <summary>
	/// The tl and tr objects combine a side prefix, a group (0, 1, 2, 01 or 02) and a tail (R1, S1
	/// to S3, G1, G2, H1, H2). That makes 10 groups times 8 tails, 80 GameObjects in scattered
	/// order, none with a Button field, so find them by full name.
	/// </summary>
	public GameObject tl0R1;
	public GameObject tl0S1;
	public GameObject tl0S2;
	public GameObject tl0G1;
	public GameObject tl0S3;
	public GameObject tl0G2;
	public GameObject tl0H2;
	public GameObject tr0R1;
	public GameObject tr0G1;
	public GameObject tr0S1;
	public GameObject tr0S2;
	public GameObject tr0S3;
	public GameObject tr0G2;
	public GameObject tl0H1;
	public GameObject tr2G1;
	public GameObject tr0H1;
	public GameObject tr0H2;
	public GameObject tr2S1;
	public GameObject tr2R1;
	public GameObject tr2S3;
	public GameObject tl02S3;
	public GameObject tl02G2;
	public GameObject tl02S1;
	public GameObject tl02G1;
	public GameObject tl02R1;
	public GameObject tr2S2;
	public GameObject tl02S2;
	public GameObject tr1G1;
	public GameObject tr1S1;
	public GameObject CMhe;
	public GameObject tr2G2;
	public GameObject tr1G2;
	public GameObject tr1S3;
	public GameObject tr1R1;
	public GameObject tr1S2;
	public GameObject tl01S3;
	public GameObject tl01G2;
	public GameObject tl01G1;
	public GameObject tl01S1;
	public GameObject tl01R1;
	public GameObject tl01S2;
	public GameObject tr01G2;
	public GameObject tr01G1;
	public GameObject tr01S1;
	public GameObject tr01S2;
	public GameObject tr01R1;
	public GameObject tr01S3;
	public GameObject tl1S3;
	public GameObject tl1G2;
	public GameObject tl1S1;
	public GameObject tl1G1;
	public GameObject tl1S2;
	public GameObject tl1R1;
	public GameObject tr02G2;
	public GameObject tr02G1;
	public GameObject tr02S1;
	public GameObject tr02S2;
	public GameObject tr02S3;
	public GameObject tr02R1;
	public GameObject tr01H2;
	public GameObject tl2H2;
	public GameObject tr02H2;

	public GameObject tl1H2;
	public GameObject tr02H1;
	public GameObject tl1H1;
	public GameObject tl2H1;
	public GameObject tr01H1;
	/// <summary>
	/// SELr2L5 and SELr2R5 have Buttons (xSELr2L5, xSELr2R5), while GAsel2L and GAsel2R, like the
	/// other GA-prefixed objects, are plain GameObjects.
	/// </summary>
	public GameObject SELr2L5;
	public GameObject SELr2R5;
	public GameObject GAsel2L;
	public GameObject GAsel2R;
	public GameObject GAtLI1;
	public GameObject GAtLI2;
	public GameObject GAtLI3;
	public GameObject GAtLI6;
	public GameObject sTANA5;
	public GameObject GAtLI5;
	public GameObject GAtLI4;
	public GameObject tl2S3;
	public GameObject tl2G2;
	public GameObject tl2S1;
	public GameObject tl2G1;
	public GameObject tl2S2;
	public GameObject tl2R1;
	public GameObject tr1H2;
	public GameObject tr1H1;
	public GameObject tl01H2;
	public GameObject tl01H1;
	public GameObject tr2H2;
	public GameObject tl02H1;
	public GameObject tr2H1;
	public GameObject tl02H2;
	public GameObject MK2;
	public GameObject GArLI1;
	public GameObject GArLI3;
	public GameObject GArLI2;
	public GameObject GArLI5;
	public GameObject GArLI4;
	public GameObject GArLI6;
	public GameObject SDsma;
	public GameObject smaC2bo;
	public GameObject smaCre;
	public GameObject smaC1bo;
	public GameObject smaC3bo;
	public GameObject P5la4;
	public GameObject seet5;
	public GameObject P5bo4;
	public GameObject P5bo3;
	public GameObject P5bo2;
	public GameObject P5bo1;
	public GameObject GAzenS;
	/// <summary>
	/// The six GAtR objects share suffixes with tRs1 to tRs6 (r5, g2, s3, g4, s6, s1). Only the
	/// t-prefixed ones have Buttons, xtRs1 to xtRs6.
	/// </summary>
	public GameObject GAtRr5;
	public GameObject GAtRg2;
	public GameObject GAtRs3;
	public GameObject GAtRg4;
	public GameObject GAtRs6;
	public GameObject GAtRs1;
	public GameObject tRs1;
	public GameObject tRg2;
	public GameObject tRs3;
	public GameObject tRg4;
	public GameObject tRr5;
	public GameObject tRs6;
	public GameObject barcode5;
	public GameObject DRw1;
	public GameObject DRw2;
	public GameObject tanaLO2;
	public GameObject DRrbo;
	public GameObject DRfbo;
	public GameObject DRlbo;
	public GameObject tZEN;
	public GameObject mado1;
	public GameObject kagami5;

	/// <summary>
	/// A Button's onClick listeners can be added in the Inspector or from code. Deactivating the
	/// GameObject with SetActive(false) also stops it receiving clicks.
	/// </summary>
	public Button xTV2;
	public Button xue2;
	public Button xtanaR2;
	public Button xtanaL2;
	public Button xk5boL;
	public Button xTcall;
	public Button xk5boR;
	public Button xkagoP5;
	public Button xsumaho3;
	public Button xCR4;
	public Button xtobira4;
	public Button xDRhane;
	public Button xtukue4;

	public Button xhidari1;				/////LMHHHASHIDARIMK	
	public Button xtokei1;
	public Button xtokeiM1;
	public Button xtokeiG1;
	public Button xTM1bo1;
	public Button xTM2bo2;
	public Button xTMbo3;
	public Button xTMbo4;
	public Button xtana1;
	public Button xtanaN1;
	public Button xCMbo1;				/////CMbo
	public Button xTANA1bo1;
	public Button xdenti1;
	/// <summary>
	/// Text fields are mixed into this Button block: xT1s1 to xT1s3, xAml1 to xAml4, xSPla1 to
	/// xSPla4, xP5la1 to xP5la4, xrinEW, xSELw, xB5la1 to xB5la4, and xDRw1 and xDRw2. Here the x
	/// prefix does not mean Button.
	/// </summary>
	public Text xT1s3;
	public Text xT1s2;
	public Text xT1s1;
	public Button xTANA1bo3;
	public Button xTANA1bo2;
	public Button xcall3;
	public Button xnobu3;
	public Button xhidari3;
	public Button xtobira3;
	public Button xe3;
	public Button xtorii3;
	public Button xpass3;
	public Button xtell3;
	public Button xtanaLbo2;
	public Button xAmbo1;
	public Button xAmbo2;
	public Button xAmbo3;
	public Button xAmbo4;
	public Text xAml1;
	public Text xAml2;
	public Text xAml3;
	public Text xAml4;
	public Button xtanaRbo2;
	public Button xrimocon2;
	public Button xnobuT3;
	public Button xkago5;
	public Button xten5;
	public Button xSPbo1;
	public Button xtana5;
	public Button xSPbo3;
	public Button xSPbo2;
	public Button xSPbo4;
	public Button xSPbo5;
	public Button xSPbo6;
	public Button xSPbo0;
	public Button xSPbo8;
	public Button xSPbo9;
	public Button xSPbo7;
	public Text xSPla1;
	public Text xSPla2;
	public Text xSPla3;
	public Text xSPla4;
	public Button xSHbatu;
	public Button xt5U2;
	public Button xt5S1;
	public Button xt5S3;
	public Button xt5U1;
	public Button xt5S2;
	public Button xt5U3;
	public Button xtanaP5;
	public Button xtobira5;
	public Button xtobiraKAI4;
	public Button xsaki5;
	public Button xMkagi5;
	public Text xP5la1;
	public Button xnobu5;
	public Text xrinEW;
	public Button xrinEN;
	public Button xmado6;
	public Button xrinEY;
	public Button xSERrL5;
	public Button xSELrR5;
	public Button xSELrS5;
	public Button xSELrC5;
	public Text xSELw;
	public Button xmadoZEN6;
	public Button xtaru6;
	public Button xboxP5;
	public Text xB5la1;
	public Text xB5la2;
	public Text xB5la3;
	public Text xB5la4;
	public Button xB5bo1;
	public Button xB5bo2;
	public Button xB5bo3;
	public Button xB5bo4;
	public Text xP5la2;
	public Text xP5la3;
	public Button xSHdouki;
	public Button xSHbo1;
	public Button xSHbo2;
	public Button xSHbo3;
	public Button xSHbo4;
	public Button xSHre;
	public Button xtenL5;
	public Button xtenR5;
	public Button xCMhe;			////CMhe

	public Button xSELr2L5;			////LMHH
	public Button xSELr2R5;
	public Button xsTANA5;
	public Button xMK2;
	public Button xSDsma;			///LMHHHA
	public Button xsmaC2bo;
	public Button xsmaCre;
	public Button xsmaC1bo;
	public Button xsmaC3bo;
	public Text xP5la4;
	public Button xseet5;
	public Button xP5bo4;
	public Button xP5bo3;
	public Button xP5bo2;
	public Button xP5bo1;
	public Button xtRs1;
	public Button xtRg2;
	public Button xtRs3;
	public Button xtRg4;
	public Button xtRr5;
	public Button xtRs6;
	public Button xbarcode5;
	public Text xDRw1;
	public Text xDRw2;
	public Button xtanaLO2;
	public Button xDRrbo;
	public Button xDRfbo;
	public Button xDRlbo;
	public Button xtZEN;
	public Button xmado1;
	public Button xkagami5;

	//手紙
	//0111全画像を透明化させて、ボタンを設置可能にする処理
	public Sprite ga05mado1;
	/// <summary>
	/// Sprites from here to ga03nobuB are all Inspector-assigned assets. Each empty slot is null,
	/// and nothing in the declarations groups them, so each is referenced by field name alone.
	/// </summary>
	public Sprite ga05mado2;
	public Sprite ga05mado3;
	public Sprite ga05nobu;
	public Sprite ga05tenSSS;
	public Sprite tegamiZEN;
	public Sprite tegamiZENj;
	public Sprite tegamiZENc;
	public Sprite tegamiZENe;
	public Sprite tegamiZENk;

	public Sprite gaDR001;

	/// <summary>
	/// These four sprites carry gaDR001's name with C, E, J and K suffixes. They are separate
	/// slots, and filling gaDR001 does not fill them.
	/// </summary>
	public Sprite gaDR001mC;
	public Sprite gaDR001mE;
	public Sprite gaDR001mJ;
	public Sprite gaDR001mK;

	public Sprite ga05rinP;
	public Sprite ga05rinPX;
	public Sprite gaDR6no1;
	public Sprite ga05tanaXX;
	public Sprite ga05tanaBX;
	public Sprite ga05kagoC;
	public Sprite ga05kagoB;
	public Sprite ga05kagoD;
	public Sprite ga05cuX;
	public Sprite ga05ci;
	public Sprite ga05tobira;
	public Sprite ga05A;
	public Sprite ga05cu;
	public Sprite ga05bedA;
	public Sprite ga05bedB;
	public Sprite ga05bedX;
	public Sprite ga05tP;
	public Sprite ga06A;
	public Sprite ga06madoA;
	public Sprite ga06madoB;
	public Sprite ga06madoC;
	public Sprite ga05boxP;

	public Sprite ga05Ar1;
	public Sprite ga05Ar2;
	public Sprite ga05uraXr1;
	public Sprite ga05uraXr2;

	public Sprite gaDR06no2;
	public Sprite gaDR06no3;
	public Sprite gaDR06no4;
	public Sprite gaDR06no5;
	public Sprite gaDR06no6;
	public Sprite gaDR06no8;
	public Sprite gaDR06no10;
	public Sprite gaDR06noX;
	public Sprite gaDR06no9;
	public Sprite gaDR06no11;
	public Sprite gaDR06no12;
	public Sprite ga05oku;
	public Sprite ga05kagoA;
	public Sprite ga05kagoP;
	public Sprite ga05tenA;
	public Sprite ga05tanaAX;
	public Sprite ga05LIs;
	public Sprite ga05LIr;
	public Sprite ga05LIg;
	public Sprite ga05LIrh;
	public Sprite ga05tenS;
	public Sprite ga05tanaPX;
	public Sprite tana5PU1;
	public Sprite tana5PU2;
	public Sprite tana5PU3;
	public Sprite tana5PU4;
	public Sprite tana5PS1;
	public Sprite tana5PS2;
	public Sprite tana5PS3;
	public Sprite tana5PS4;
	public Sprite rR;
	public Sprite rS;
	public Sprite rG;
	public Sprite ga05tenXm1;
	public Sprite ga05tenXm2;
	public Sprite ga05tenXh1;
	public Sprite ga05tenXh2;
	public Sprite ga02tanaLmk1;
	public Sprite ga02tanaLmk2;
	public Sprite ga05kagoPn;
	public Sprite ga05kagoPy;
	public Sprite ga02DRue1;
	public Sprite ga02DRue2;
	public Sprite gaDR03ue2;
	public Sprite gaDR03ue1;
	public Sprite gaSH000;
	public Sprite gaSH001;
	public Sprite gaSHbatu;
	public Sprite ga05Lir;
	public Sprite ga05Lis;
	public Sprite ga05Lig;
	public Sprite ga05Lirh;
	public Sprite ga02tanaL;
	public Sprite ga02tanaR;
	public Sprite ga02NAWA1;
	public Sprite ga02NAWA2;
	public Sprite ga02ZENnawa;
	public Sprite ga02tv01;
	public Sprite ga02tv02;
	public Sprite ga02tv03;
	public Sprite ga02tv04;
	public Sprite ga02tv04M;
	public Sprite ga02tv04R;
	public Sprite ga02tanaO;
	public Sprite ga02tanaLK;
	public Sprite ga02tanaRK;
	public Sprite ga03e;
	public Sprite ga03nobuA;
	public Sprite ga03PASS;
	public Sprite ga03tana0;
	public Sprite ga03tell;
	public Sprite ga03tobiraA;
	public Sprite ga03toriXX;
	public Sprite ga04ICX;
	public Sprite ga04tobira;
	public Sprite ga04tukue;
	public Sprite ga01tanaAX;
	public Sprite ga01tanaBX;
	public Sprite ga01tanaXX;
	public Sprite ga01tokeiA;
	public Sprite ga01tokeiYBX;
	public Sprite ga01PASS;
	public Sprite ga01tMB;
	public Sprite ga01tMA;
	public Sprite ga01tMC;
	public Sprite ga01tokeiCA;
	public Sprite ga01tokeiLA;
	public Sprite ga01tokeiLB;
	public Sprite ga01tokeiMA;
	public Sprite ga01tokeiMB;
	public Sprite ga01tokeiPASS0;
	public Sprite ga01tokeiPASS1;
	public Sprite ga01tokeiPASS;
	public Sprite ga03tanaK;
	public Sprite ga03tanaX;
	public Sprite ga01tM0;
	public Sprite ga01tM1;
	public Sprite ga01tM2;
	public Sprite ga01tM3;
	public Sprite ga01tM4;
	public Sprite ga01tM5;
	public Sprite ga01tM6;
	public Sprite ga01tM7;
	public Sprite ga01tM8;
	public Sprite ga01tM9;
	public Sprite howJ;
	public Sprite howE;
	public Sprite howK;
	public Sprite howC;
	public Sprite iconA;
	public Sprite iconB;
	public Sprite iconC;
	public Sprite ga01lastX;
	public Sprite BGMon;
	public Sprite BGMoff;

	/// <summary>
	/// SHgaC, SHgaC1, SHgaC2 and SHgaC3 each have a base sprite plus j, e, c and k variants, five
	/// apiece and twenty in all. SHgaB has the same four suffixes plus numbered SHgaB1 to SHgaB3.
	/// </summary>
	public Sprite SHgaA;
	public Sprite SHgaB;
	public Sprite SHgaB1;
	public Sprite SHgaB2;
	public Sprite SHgaB3;
	public Sprite SHgaBj;
	public Sprite SHgaBe;
	public Sprite SHgaBc;
	public Sprite SHgaBk;
	public Sprite SHgaC;
	public Sprite SHgaCj;
	public Sprite SHgaCe;
	public Sprite SHgaCc;
	public Sprite SHgaCk;
	public Sprite SHgaC1;
	public Sprite SHgaC1j;
	public Sprite SHgaC1e;
	public Sprite SHgaC1c;
	public Sprite SHgaC1k;
	public Sprite SHgaC2;
	public Sprite SHgaC2j;
	public Sprite SHgaC2e;
	public Sprite SHgaC2c;
	public Sprite SHgaC2k;
	public Sprite SHgaC3;
	public Sprite SHgaC3j;
	public Sprite SHgaC3e;
	public Sprite SHgaC3c;
	public Sprite SHgaC3k;
	public Sprite ga02A;
	public Sprite ga01A;
	public Sprite gaOheBO;
	public Sprite gaOheBOE;
	/// <summary>
	/// The opK, opC and opE sets hold four sprites each, the same count as the GAop sprites and the
	/// op1 to op4 GameObjects.
	/// </summary>
	public Sprite opK1;
	public Sprite opK2;
	public Sprite opK3;
	public Sprite opK4;
	public Sprite opC1;
	public Sprite opC2;
	public Sprite opC3;
	public Sprite opC4;
	public Sprite opE1;
	public Sprite opE2;
	public Sprite opE3;
	public Sprite opE4;
	public Sprite LASTboE;
	public Sprite GAop1;
	public Sprite GAop2;
	public Sprite GAop3;
	public Sprite GAop4;
	public Sprite LASTbo;
	public Sprite LASTboK;
	public Sprite LASTboC;
	public Sprite ga03A;
	public Sprite gaSTART2J;
	public Sprite gaSTART2E;
	public Sprite GAlastWE;
	public Sprite GAlastWJ;

	public Sprite gaSTART2K;
	public Sprite gaSTART2C;
	public Sprite GAlastWK;
	public Sprite GAlastWC;

	public Sprite gaFyes;
	public Sprite gaFno;
	public Sprite gaFyesE;
	public Sprite gaFnoE;
	public Sprite gaFyesK;
	public Sprite gaFnoK;
	public Sprite gaFyesC;
	public Sprite gaFnoC;
	public Sprite ga04A;
	public Sprite FRONT;
	public Sprite FRONTcall;
	public Sprite gaSTART;
	public Sprite gaMENU;
	public Sprite gaMENUE;
	public Sprite gaMENUK;
	public Sprite gaMENUC;
	public Sprite ga03tobiraC;
	public Sprite ga03tobiraB;
	public Sprite gaFRONTboO;
	public Sprite gaFRONTboOE;
	public Sprite ga03nobuB;

	//sprote座標移動-76＿sprite入れ替え27
	//座標移動データ保存初期化
	[HideInInspector]
	public int boSjo = 0;//ボスの画像版座標移動

	//アニメーション変数
	private Animation wwwA;
	/// <summary>
	/// wwwA and these legacy Animation fields are private and unserialized, so each is null until
	/// code assigns it. Calling Play on one that is still null throws a NullReferenceException.
	/// </summary>
	private Animation hA;
	private Animation lastWA;
	private Animation endA;
	private Animation FrontA;
	private Animation CallA;
	private Animation Fs1A;
	private Animation Fs2A;
	private Animation FsA;
	private Animation FrA;
	private Animation FoA;
	private Animation FwA;
	private Animation FnA;
	private Animation FlA;
	private Animation FnoA;
	private Animation FyesA;
	private Animation Asma1;
	private Animation Asma2;
	private Animation Asma3;
	private Animation Asma4;
	private Animation Asma5;
	private Animation Asma0;
	private Animation AsmaD;
	private Animation Adrga2;
	private Animation Adrga3;
	private Animation Ashdr;
	private Animation AdrR;
	private Animation AdrL;

	//アニメーション外す？怪しげな処理地点
	public GameObject itemgazou;
	/// <summary>
	/// There are seven box objects, box0 to box6, with Buttons xbox0 to xbox6 and seven boxha
	/// objects. The k-suffixed set stops at box5k, giving six.
	/// </summary>
	public GameObject waku;
	public Button xbatu;
	public GameObject batuG;
	public GameObject batu;
	public Button xbox0;
	public Button xbox1;
	public Button xbox2;
	public Button xbox3;
	public Button xbox4;
	public Button xbox5;
	public Button xbox6;
	public GameObject box0k;
	public GameObject box1k;
	public GameObject box2k;
	public GameObject box3k;
	public GameObject box4k;
	public GameObject box5k;
	public GameObject box0;
	public GameObject box1;
	public GameObject box2;
	public GameObject box3;
	public GameObject box4;
	public GameObject box5;
	public GameObject box6;
	public GameObject boxha0;
	public GameObject boxha1;
	public GameObject boxha2;
	public GameObject boxha3;
	public GameObject boxha4;
	public GameObject boxha5;
	public GameObject boxha6;
	public GameObject ga0;
	public GameObject START;
	public GameObject hazimekara;
	public Button xSTART;
	public Button xhazimekara;

	/// <summary>
	/// [HideInInspector] covers only the single declaration after it, which is why each field
	/// repeats it. The value is still serialized with the scene, though the Inspector no longer
	/// shows it.
	/// </summary>
	[HideInInspector]
	public int damidami=0;
	[HideInInspector]
	public int ENDs=0;
	[HideInInspector]
	public int COUNTs=0;
	/// <summary>
	/// S1count and S2count start at 0. Being hidden yet serialized, any value saved earlier
	/// persists in the scene without appearing in the editor.
	/// </summary>
	[HideInInspector]
	public int S1count=0;
	[HideInInspector]
	public int S2count=0;

	//アドフリくん動画関連////////////////////////////////////

	private AdfurikunMovieRewardUtility rewardUtility;
	/// <summary>
	/// These helper objects are private and unserialized, so they are null until code assigns them
	/// at runtime.
	/// </summary>
	private AdfurikunMovieInterstitialUtility interstitialUtility;
	private AdfurikunIntersAd interA;

	//あとちょっと処理
	[HideInInspector]
	public int RX = 0;
	/// <summary>
	/// ZX and LX, like RX, are hidden but serialized. A value saved while the field was visible
	/// stays in the scene and overrides the 0 written here, with no Inspector field to correct it.
	/// </summary>
	[HideInInspector]
	public int ZX = 0;
	[HideInInspector]
	public int LX = 0;
	/// <summary>
	/// HAT and hasiNUM are private without SerializeField, so Unity neither saves nor shows them.
	/// They reset to 0 each time the component is loaded.
	/// </summary>
	private int HAT = 0;
	private int hasiNUM = 0;

	//case間の倉庫フラグ
	//	   部屋移動時に記録される、前にいた部屋ナンバー
	[HideInInspector]
	public int Hst00 = 0;//最初の部屋であるStart0番から他の部屋へ飛ぶ為の情報
	[HideInInspector]
	public int alYOU = 0;		//同様のフラグ。Josの判定で使用

	[HideInInspector]
	public int lastX=0;			//ラストイベント2日目起動前ウィンドウの制御
	/// <summary>
	/// lastDES and TAPnum start at 0 and are hidden but serialized, like the other bracketed flags.
	/// </summary>
	[HideInInspector]
	public int lastDES=0;
	[HideInInspector]
	public int TAPnum=0;

	//リドルにタッチした時どこをタッチできるのか？             ※文字が穴が窪んでいて文字が押せないとき
	[HideInInspector]
	public int gamePdoko=0;
	[HideInInspector]
	public int gamePnum=0;
	[HideInInspector]
	public int KgamePdoko=0;
	[HideInInspector]
	public int KgamePnum=0;
	/// <summary>
	/// Pbo1c to Pbo4c are four separate hidden counters, each starting at 0. Nothing here limits
	/// their range.
	/// </summary>
	[HideInInspector]
	public int Pbo1c=0;
	[HideInInspector]
	public int Pbo2c=0;
	[HideInInspector]
	public int Pbo3c=0;
	[HideInInspector]
	public int Pbo4c=0;

	/// <summary>
	/// Unlike its neighbours, DSH has no [HideInInspector], so it shows in the Inspector and can be
	/// edited there. Any int, negative included, is accepted.
	/// </summary>
	public int DSH=0;
	[HideInInspector]
	public int tenRL=0;
	/// <summary>
	/// tenRL and DRfly are each hidden by their own attribute and start at 0 unless the scene has
	/// saved another value.
	/// </summary>
	[HideInInspector]
	public int DRfly=0;


	//以下は使用しない想定のフラグ
	[HideInInspector]
	public int CreINT = 0;//CRE1のドアを開けた回数

}
