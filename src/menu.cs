/*
 * Runs the main screen of an idle planet game, holding skills, buildings, diamond bonuses, daily
 * tasks, the daily gift, the tutorial and the planet map. Awake restores progress from
 * PlayerPrefs. Start rebuilds the scene, credits offline earnings, rolls the day's tasks and
 * starts the per-second passiveEarn loop. Update re-saves everything every frame, redraws texts,
 * colours and sliders, and moves the camera. The buy methods change skill, building or multiplier
 * arrays and then call checkPerSec, which recomputes controller.coinPerSec. Progress also lives in
 * static fields of controller and Ads. Start needs Awake to have sized the UI arrays, and Update
 * needs Start to have filled them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Facebook.Unity;

/// <summary>
/// The static fields are shared with other scripts. The instance fields are set up in the inspector
/// or filled from scene children in Start.
/// </summary>
public class menu : MonoBehaviour
{
	/// <summary>
	/// Task type per daily slot, from 0 to 5. checkTask keeps the three slots distinct and chooses
	/// the target and icon for each type.
	/// </summary>
	public static int[] typeTask = new int[3];
	/// <summary>
	/// Target for each task slot; a task is complete once sumNow reaches it.
	/// </summary>
	public static float[] summaMax = new float[3];
	/// <summary>
	/// Progress for each task slot. The purchase methods add to it, or set it to 1 for one-purchase
	/// tasks.
	/// </summary>
	public static float[] sumNow = new float[3];
	public static bool zvukbool = true;
	public static bool pushbool = true;
	/// <summary>
	/// Base coins per second for each of the five building types, kept equal to the sum of
	/// earnSkill over the skills mapped to that type by typeofbuildSkill.
	/// </summary>
	public static double[] earnBuildingtype = new double[5];
	/// <summary>
	/// Multiplier for each building type. It starts at 0.5 and each bought building of the type
	/// adds 0.5. A value of exactly 0.5 means no building, and passiveEarn and the offline lines
	/// skip that type.
	/// </summary>
	public static float[] koftypeBuilding = new float[5];
	public GameObject passivepnlx2bttn;
	public GameObject passivepnlx2;
	public Text passivex2text;
	public GameObject prestigebttn;
	public GameObject hideobj;

	public GameObject[] galaxypnl;
	/// <summary>
	/// Filled at the end of Start from the children of each galaxypnl entry, then written every
	/// frame by Update.
	/// </summary>
	Text[] galaxypeopletxt, buildingpeopletxt, galaxycosttxt, galaxynametxt;

	public GameObject mainCanvas;
	public GameObject galaxyCanvas;

	public GameObject galaxy;

	/// <summary>
	/// Set by mapGO and mapEND for about 1.4 s and 1.7 s; Update lerps the camera while each one is
	/// true.
	/// </summary>
	bool camForward, camBack;
	public GameObject cam;
	public Vector3 galaxyVector3;
	public Vector3 galaxyRot;


	public Slider[] sliderTask;
	public Button[] taskbttnImg;
	public GameObject taskpnl;
	public Text[] tasktext;
	public Text[] costtasktxt;
	public Image[] taskIMG;

	public GameObject diypeoplepnl;
	public Text diypeopletxt;

	/// <summary>
	/// yesterdayAlways holds the DayOfYear when tasks were last rolled, and yesterdayDay the
	/// DayOfYear when the daily gift was last taken.
	/// </summary>
	int yesterdayAlways, yesterdayDay;
	/// <summary>
	/// Diamond reward per task slot, rolled from 5 to 24.
	/// </summary>
	double[] priceTask = new double[3];

	public GameObject dailyPresentBttn, textPnl;
	public Text tomorrowtxt;

	public GameObject sputnik;
	public GameObject sputnikpnl;
	public Text sputniktxt;
	public Image sputnikIMG;
	public Sprite[] sputnikSPRT;
	public Text skiptxt;

	/// <summary>
	/// Tutorial-done flags. Each one stops its teachCor step from running again and is saved by
	/// savechek.
	/// </summary>
	bool mapstudy, shopstudy, buildstudy, skillstudy, bonusstudy, startstudy, twoplanetstudy;
	public GameObject teachpnl;
	public Text upteachtxt, teachtxt;
	public GameObject langBttn;

	public GameObject peoplePool;

	public AudioClip music;
	public AudioClip[] zvuki;
	public AudioSource audioformusic, audioforzvuk;

	public Text pushtxt;
	public SpriteRenderer radiance;
	public Color[] colorsforradiance;
	public Text[] passivebonustxt;
	public GameObject passivebonuspnl;

	public Text diamodtxt;

	public Image langBttnIMG;
	public Image musicIMG;
	public Sprite[] flags;
	public Sprite[] musicSprite;
	public Text[] menutxt;
	public GameObject settings;
	public GameObject[] bttnHUD;
	public GameObject HUD;
	public GameObject fons;
	public Image[] fonsIMG;
	public Sprite[] fonsSprite;
	public GameObject currentPlanetMenu;
	public GameObject onlyPlanet;
	public GameObject[] planetsPrefab;
	public Image[] planetsonSlider;
	public Sprite[] planetsSprite;
	public Slider sliderplanet;
	/// <summary>
	/// Coin price for each planet, read at currentPlanet + 1 for the next one.
	/// </summary>
	public double[] costPlanet;
	GameObject currentPlanetObj;
	/// <summary>
	/// Index of the planet in play. Arrays read at currentPlanet + 1 (targets, sprites, galaxypnl,
	/// costPlanet) need an entry beyond the last reachable planet.
	/// </summary>
	public static int currentPlanet;
	public static int lang;
	public Text currentpeopletxt;
	public Text peopleforplanet;
	public Text buildingforplanet;
	public GameObject contentSkill;
	public GameObject contentBuild;
	public GameObject contentBonus;
	/// <summary>
	/// People needed to unlock each planet. The value at currentPlanet + 1 also scales the slider
	/// and the 10 figure children.
	/// </summary>
	public double[] peopleCountforplanet;
	/// <summary>
	/// Buildings needed to unlock each planet, read the same way as peopleCountforplanet.
	/// </summary>
	public int[] buildingCountforplanet;
	public int currentBuildingCount;
	public GameObject shop;
	public GameObject[] shopCategory;
	public Image colorPanel;
	public Color[] colors;
	/// <summary>
	/// These counts size the cached UI arrays and must not exceed the child counts of contentSkill,
	/// contentBuild and contentBonus.
	/// </summary>
	public int skillCount;
	public int buildCount;
	public int bonusCount;
	Text[] nameSkilltxt, lvlSkilltxt, costSkilltxt, earnSkilltxt, earnPeopletxt;
	/// <summary>
	/// Skill level, raised by buySkill. The cost growth rate changes after level 7.
	/// </summary>
	public int[] lvlSkill;
	public double[] costSkill;
	public double[] earnSkill;
	public double[] earnPeople;
	/// <summary>
	/// Inspector values of costSkill and earnSkill, copied in Awake before the save overwrites
	/// them, so recolonPlanet can reset skills to their starting values.
	/// </summary>
	double[] firstearnskill, firstcostskill;
	/// <summary>
	/// Maps each skill to the building type, 0 to 4, whose earnBuildingtype it feeds.
	/// </summary>
	public int[] typeofbuildSkill;
	public Text[] earnBuildingtypetxt;
	Image[] skillBttnImage;
	Text[] nameBuildtxt, descBuildtxt, costBuildtxt, stageBuildtxt;
	public Text[] koftypeBuildingtxt;
	/// <summary>
	/// Maps each building to the type, 0 to 4, whose koftypeBuilding it raises.
	/// </summary>
	public int[] thistypeBuilding;
	/// <summary>
	/// 0 means the building is not bought and 1 means it is bought; buyBuilding only accepts 0.
	/// </summary>
	public int[] stageBuild;
	/// <summary>
	/// One shared price for the next building of any kind. It is multiplied by 5 per purchase and
	/// cut by the cost bonuses and by switchPlanet.
	/// </summary>
	public double costBuild;
	Image[] BuildBttnImage;
	public Text[] nameBonustxt;
	public Text[] descBonustxt;
	public Text[] costBonustxt;
	/// <summary>
	/// Diamond prices by bonus row: 0 to 5 are the x2 boosts, 6 to 9 the building discounts and 10
	/// to 14 the people boosts.
	/// </summary>
	public double[] costbonus;
	/// <summary>
	/// Per-type earnings factor, set to 2 while a 60-second boost runs and back to 1 by x2bonus;
	/// checkPerSec and passiveEarn multiply by it.
	/// </summary>
	public int[] x2;
	public Button[] BonusBttn;
	public Image[] BonusSecIMG;
	public Image[] BonusBttnImage;
	string loadedData;

	/// <summary>
	/// Snapshot written by savechek and replaced in Awake with the loaded copy. Start reads its
	/// date afterwards.
	/// </summary>
	Save sv = new Save();

	/// <summary>
	/// Stored as JSON through JsonUtility, so the field names are the keys in saved data. Renaming
	/// a field loses that value from existing saves.
	/// </summary>
	[Serializable]
	public class Save
	{
		public int lang;
		public int[] lvlSkill;
		public double[] costSkill;
		public double[] earnSkill;
		public int[] stageBuild;
		public float[] koftypeBuilding;
		public double costBuild;
		public int currentPlanet;
		public double[] earnBuildingtype;
		public int currentBuildingCount;
		public bool zvukbool, pushbool;

		public bool mapstudy, shopstudy, buildstudy, skillstudy, bonusstudy, startstudy, twoplanetstudy;
		public int yesterdayDay, xPrestige, yesterdayAlways;
		/// <summary>
		/// Local clock at save time, from year down to second; Start rebuilds it to measure time
		/// away.
		/// </summary>
		public int[] date = new int[6];
		/// <summary>
		/// 1 for each planet where recolonPlanet has run, which hides the prestige button there.
		/// </summary>
		public int[] prestigeAccept = new int[10];
		public int[] typeTask = new int[3];
		public double[] priceTask = new double[3];
		public float[] summaMax = new float[3];
		public float[] sumNow = new float[3];
	}

	/// <summary>
	/// Runs before Start. It starts the Facebook SDK, snapshots base skill values, sizes the arrays
	/// Start fills, then restores the save or seeds a fresh game.
	/// </summary>
	public void Awake()
	{
		if (FB.IsInitialized) {
			FB.ActivateApp();
		} else {
			//Handle FB.Init
			FB.Init(() => {
				FB.ActivateApp();
			});
		}

		// Must run before the load below, or the snapshot would hold saved values instead of
		// starting ones.
		firstcostskill = new double[skillCount];
		firstearnskill = new double[skillCount];
		for (int i = 0; i < skillCount; ++i) {
			firstcostskill[i] = costSkill[i];
			firstearnskill[i] = earnSkill[i];
		}

		skillBttnImage = new Image[skillCount];
		nameSkilltxt = new Text[skillCount];
		lvlSkilltxt = new Text[skillCount];
		costSkilltxt = new Text[skillCount];
		earnSkilltxt = new Text[skillCount];
		earnPeopletxt = new Text[skillCount];

		BuildBttnImage = new Image[buildCount];
		nameBuildtxt = new Text[buildCount];
		descBuildtxt = new Text[buildCount];
		costBuildtxt = new Text[buildCount];
		stageBuildtxt = new Text[buildCount];

		BonusBttn = new Button[bonusCount];
		nameBonustxt = new Text[bonusCount];
		descBonustxt = new Text[bonusCount];
		costBonustxt = new Text[bonusCount];
		BonusBttnImage = new Image[bonusCount];
		BonusSecIMG = new Image[bonusCount];

		galaxypeopletxt = new Text[galaxypnl.Length];
		buildingpeopletxt = new Text[galaxypnl.Length];
		galaxycosttxt = new Text[galaxypnl.Length];
		galaxynametxt = new Text[galaxypnl.Length];

		// The stored string is the hex of UTF-8 JSON: each pair of characters becomes one byte, so
		// a 10-character string yields 5 bytes before JSON parsing.
		if (PlayerPrefs.HasKey("sv")) {
			loadedData = PlayerPrefs.GetString("sv");
			int numChars = loadedData.Length;
			byte[] bytes = new byte[numChars / 2];
			for (int i = 0; i < numChars; i += 2)
				bytes[i / 2] = Convert.ToByte(loadedData.Substring(i, 2), 16);
			loadedData = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
			sv = JsonUtility.FromJson<Save>(loadedData);

			// These loops copy by the current counts, so each saved array must hold at least
			// skillCount, buildCount, 5, 10 or 3 entries, or indexing throws.
			lang = sv.lang;
			for (int i = 0; i < skillCount; ++i) {
				lvlSkill[i] = sv.lvlSkill[i];
				costSkill[i] = sv.costSkill[i];
				earnSkill[i] = sv.earnSkill[i];
			}
			for (int i = 0; i < buildCount; ++i) {
				stageBuild[i] = sv.stageBuild[i];
			}
			for (int i = 0; i < 5; ++i) {
				koftypeBuilding[i] = sv.koftypeBuilding[i];
				earnBuildingtype[i] = sv.earnBuildingtype[i];
			}
			costBuild = sv.costBuild;
			currentPlanet = sv.currentPlanet;
			currentBuildingCount = sv.currentBuildingCount;
			zvukbool = sv.zvukbool;
			pushbool = sv.pushbool;

			// prestigeAccept and xPrestige are instance fields declared near the end of the class.
			for (int i = 0; i < 10; ++i)
				prestigeAccept[i] = sv.prestigeAccept[i];
			xPrestige = sv.xPrestige;
			mapstudy = sv.mapstudy;
			shopstudy = sv.shopstudy;
			buildstudy = sv.buildstudy;
			skillstudy = sv.skillstudy;
			bonusstudy = sv.bonusstudy;
			startstudy = sv.startstudy;
			twoplanetstudy = sv.twoplanetstudy;

			yesterdayDay = sv.yesterdayDay;
			for (int i = 0; i < 3; ++i) {
				typeTask[i] = sv.typeTask[i];
				priceTask[i] = sv.priceTask[i];
				summaMax[i] = sv.summaMax[i];
				sumNow[i] = sv.sumNow[i];
			}
			yesterdayAlways = sv.yesterdayAlways;
		} else {
			// A new game gives every type the empty-building multiplier 0.5 and zero base
			// earnings.
			for (int i = 0; i < 5; ++i) {
				koftypeBuilding[i] = 0.5f;
				earnBuildingtype[i] = 0;
			}
		}
	}

	/// <summary>
	/// On resume, which is pauseStatus false, the app activation is reported again, with the same
	/// init fallback as Awake.
	/// </summary>
	void OnApplicationPause(bool pauseStatus)
	{
		if (!pauseStatus) {
			if (FB.IsInitialized) {
				FB.ActivateApp();
			} else {
				//Handle FB.Init
				FB.Init(() => {
					FB.ActivateApp();
				});
			}
		}
	}

	/// <summary>
	/// Copies every piece of progress into sv, stamps the current time, then stores the UTF-8 JSON
	/// as hex. BitConverter.ToString turns bytes 01 and AB into "01-AB", and removing the dashes
	/// gives "01AB", the form Awake parses. Update calls this every frame.
	/// </summary>
	public void savechek()
	{
		sv.xPrestige = xPrestige;
		sv.mapstudy = mapstudy;
		sv.shopstudy = shopstudy;
		sv.buildstudy = buildstudy;
		sv.skillstudy = skillstudy;
		sv.bonusstudy = bonusstudy;
		sv.startstudy = startstudy;
		sv.twoplanetstudy = twoplanetstudy;
		for (int i = 0; i < 10; ++i)
			sv.prestigeAccept[i] = prestigeAccept[i];

		for (int i = 0; i < 3; ++i) {
			sv.typeTask[i] = typeTask[i];
			sv.priceTask[i] = priceTask[i];
			sv.summaMax[i] = summaMax[i];
			sv.sumNow[i] = sumNow[i];
		}
		sv.yesterdayAlways = yesterdayAlways;

		sv.yesterdayDay = yesterdayDay;

		sv.zvukbool = zvukbool;
		sv.pushbool = pushbool;

		sv.lang = lang;
		// Fresh arrays sized to the current counts, so the saved lengths follow skillCount and
		// buildCount.
		sv.lvlSkill = new int[skillCount];
		sv.costSkill = new double[skillCount];
		sv.earnSkill = new double[skillCount];
		for (int i = 0; i < skillCount; ++i) {
			sv.lvlSkill[i] = lvlSkill[i];
			sv.costSkill[i] = costSkill[i];
			sv.earnSkill[i] = earnSkill[i];
		}

		sv.stageBuild = new int[buildCount];

		sv.koftypeBuilding = new float[5];
		sv.earnBuildingtype = new double[5];
		for (int i = 0; i < buildCount; ++i) {
			sv.stageBuild[i] = stageBuild[i];
		}
		for (int i = 0; i < 5; ++i) {
			sv.koftypeBuilding[i] = koftypeBuilding[i];
			sv.earnBuildingtype[i] = earnBuildingtype[i];
		}
		sv.currentBuildingCount = currentBuildingCount;
		sv.costBuild = costBuild;
		sv.currentPlanet = currentPlanet;
		// Start subtracts this timestamp from DateTime.Now to find the offline seconds.
		sv.date[0] = DateTime.Now.Year;
		sv.date[1] = DateTime.Now.Month;
		sv.date[2] = DateTime.Now.Day;
		sv.date[3] = DateTime.Now.Hour;
		sv.date[4] = DateTime.Now.Minute;
		sv.date[5] = DateTime.Now.Second;
		string myStrHex = BitConverter.ToString(System.Text.Encoding.UTF8.GetBytes(JsonUtility.ToJson(sv)));
		PlayerPrefs.SetString("sv", myStrHex.Replace("-", ""));
	}

	/// <summary>
	/// Depends on Awake: it uses the loaded currentPlanet, counts and sv, and fills the UI arrays
	/// Awake allocated.
	/// </summary>
	public void Start()
	{
		AppsFlyer.setAppsFlyerKey("YOUR_APPSFLYER_DEV_KEY");
		AppsFlyer.setIsDebug(true);
		AppsFlyer.setAppID("YOUR_APP_ID");

		AppsFlyer.init("YOUR_APPSFLYER_DEV_KEY", "AppsFlyerTrackerCallbacks");

		// The planet prefab becomes the child of onlyPlanet and keeps its world position. Later
		// code expects it at child index 0.
		currentPlanetObj = Instantiate(planetsPrefab[currentPlanet], new Vector3(0, -0.5f, 0), Quaternion.identity);
		currentPlanetObj.transform.SetParent(onlyPlanet.transform, true);

		// Shows one of ten decorations per tenth of the next planet's building target. With a
		// target of 20 and 7 buildings, 7 / 2 = 3.5, which RoundToInt makes 4.
		int decorations = Mathf.RoundToInt(currentBuildingCount / (buildingCountforplanet[currentPlanet + 1] / 10f));
		for (int i = 0; i < decorations; ++i) {
			onlyPlanet.gameObject.transform.GetChild(0).GetChild(0).GetChild(i).gameObject.SetActive(true);
		}

		// Shows one of ten people figures per tenth of the people target, capped at the pool's 10
		// children. With a target of 1000 and 250 people, 2.5 rounds to the even number 2.
		int figures = Mathf.RoundToInt((float)(controller.peopleCount / (peopleCountforplanet[currentPlanet + 1] / 10)));
		if (figures > 10) figures = 10;
		for (int i = 0; i < figures; ++i) {
			peoplePool.gameObject.transform.GetChild(i).gameObject.SetActive(true);
		}

		// The progress slider shows the current planet's sprite at one end and the next planet's
		// at the other.
		planetsonSlider[0].sprite = planetsSprite[currentPlanet];
		planetsonSlider[1].sprite = planetsSprite[currentPlanet + 1];

		fonsIMG[0].sprite = fonsSprite[currentPlanet];
		fonsIMG[1].sprite = fonsSprite[currentPlanet + 1];

		// Each row's widgets are found by fixed child index, so reordering a prefab's children
		// breaks these lookups.
		for (int i = 0; i < skillCount; ++i) {
			skillBttnImage[i] = contentSkill.gameObject.transform.GetChild(i).GetChild(1).GetComponent<Image>();
			nameSkilltxt[i] = contentSkill.gameObject.transform.GetChild(i).GetChild(2).GetComponent<Text>();
			lvlSkilltxt[i] = contentSkill.gameObject.transform.GetChild(i).GetChild(4).GetComponent<Text>();
			costSkilltxt[i] = contentSkill.gameObject.transform.GetChild(i).GetChild(5).GetComponent<Text>();
			earnSkilltxt[i] = contentSkill.gameObject.transform.GetChild(i).GetChild(6).GetComponent<Text>();
			earnPeopletxt[i] = contentSkill.gameObject.transform.GetChild(i).GetChild(7).GetComponent<Text>();
		}

		for (int i = 0; i < buildCount; ++i) {
			BuildBttnImage[i] = contentBuild.gameObject.transform.GetChild(i).GetChild(1).GetComponent<Image>();
			nameBuildtxt[i] = contentBuild.gameObject.transform.GetChild(i).GetChild(2).GetComponent<Text>();
			descBuildtxt[i] = contentBuild.gameObject.transform.GetChild(i).GetChild(3).GetComponent<Text>();
			costBuildtxt[i] = contentBuild.gameObject.transform.GetChild(i).GetChild(4).GetComponent<Text>();
			stageBuildtxt[i] = contentBuild.gameObject.transform.GetChild(i).GetChild(5).GetComponent<Text>();
		}

		// Only 5 buildings and 10 skills per reached planet are shown. On planet 0, buildings from
		// index 5 and skills from index 10 are hidden, and switchPlanet reveals the next block.
		for (int i = 5 * (currentPlanet + 1); i < buildCount; ++i) {
			contentBuild.gameObject.transform.GetChild(i).gameObject.SetActive(false);
		}
		for (int i = 10 * (currentPlanet + 1); i < skillCount; ++i) {
			contentSkill.gameObject.transform.GetChild(i).gameObject.SetActive(false);
		}

		// In a bonus row, child 2 is both the button and its tinted image, and child 1 is the fill
		// image used as the 60-second timer.
		for (int i = 0; i < bonusCount; ++i) {
			BonusBttn[i] = contentBonus.gameObject.transform.GetChild(i).GetChild(2).GetComponent<Button>();
			BonusBttnImage[i] = contentBonus.gameObject.transform.GetChild(i).GetChild(2).GetComponent<Image>();
			BonusSecIMG[i] = contentBonus.gameObject.transform.GetChild(i).GetChild(1).GetComponent<Image>();
			nameBonustxt[i] = contentBonus.gameObject.transform.GetChild(i).GetChild(3).GetComponent<Text>();
			descBonustxt[i] = contentBonus.gameObject.transform.GetChild(i).GetChild(5).GetComponent<Text>();
			costBonustxt[i] = contentBonus.gameObject.transform.GetChild(i).GetChild(4).GetComponent<Text>();
		}

		radiance.color = colorsforradiance[currentPlanet];

		// Returning player. Time since the last save drives the ad cooldown, offline coins and the
		// absence penalty.
		if (PlayerPrefs.HasKey("sv")) {
			DateTime d1 = new DateTime(sv.date[0], sv.date[1], sv.date[2], sv.date[3], sv.date[4], sv.date[5]);
			ts = DateTime.Now - d1;

			// The ad cooldown runs down by the time away and stops at zero.
			if (ts.TotalSeconds >= Ads.timer) {
				Ads.timer = 0;
			} else {
				Ads.timer -= (float)ts.TotalSeconds;
			}

			// Recomputes coinPerSec from the loaded arrays before the offline totals below read
			// it.
			checkPerSec();
			// Shows the offline-earnings panel and hides the HUD buttons until passivebonusClose
			// restores them.
			passivebonuspnl.SetActive(true);
			bttnHUD[0].SetActive(false);
			bttnHUD[1].SetActive(false);
			bttnHUD[2].SetActive(false);
			bttnHUD[3].SetActive(false);
			passivepnlx2bttn.SetActive(false);
			// One line per building type, with time away capped at 28800 s, which is 8 hours.
			// After 3600 s with a base of 2 and a multiplier of 1.5, the line shows 7200 * 1.5 =
			// 10800. Types with no building show a fixed word.
			for (int i = 0; i < 5; ++i) {
				if (koftypeBuilding[i] > 0.5f) {
					if (ts.TotalSeconds > 28800) {
						passivebonustxt[i].text = controller.KMBMaker(28800 * earnBuildingtype[i]) + " * " + controller.KMBMaker(koftypeBuilding[i]) + " = " + controller.KMBMaker((28800 * earnBuildingtype[i]) * koftypeBuilding[i]);
					} else {
						passivebonustxt[i].text = controller.KMBMaker(ts.TotalSeconds * earnBuildingtype[i]) + " * " + controller.KMBMaker(koftypeBuilding[i]) + " = " + controller.KMBMaker((ts.TotalSeconds * earnBuildingtype[i]) * koftypeBuilding[i]);
					}
				} else {
					passivebonustxt[i].text = Languages.menuWord[lang, 12];
				}
			}
			if (ts.TotalSeconds > 28800) {
				passivebonustxt[5].text = controller.KMBMaker(28800 * controller.coinPerSec);
			} else {
				passivebonustxt[5].text = controller.KMBMaker(ts.TotalSeconds * controller.coinPerSec);
			}
			passivebonustxt[6].text = Languages.menuWord[lang, 11];
			if (ts.TotalSeconds > 28800) {
				controller.coin += (28800 * controller.coinPerSec);
			} else {
				controller.coin += (ts.TotalSeconds * controller.coinPerSec);
			}
			// After more than one day since tasks were last rolled, people are lost at 10% per day
			// since the last gift taken, capped at 90% from 9 days. With a gift taken 3 days ago,
			// 30% of peopleCount is removed.
			if (daysSince(yesterdayAlways) > 1) {
				diypeoplepnl.SetActive(true);
				double lost;
				if (daysSince(yesterdayDay) >= 9) {
					lost = 0.9 * controller.peopleCount;
				} else {
					lost = daysSince(yesterdayDay) * 0.1 * controller.peopleCount;
				}
				diypeopletxt.text = Languages.menuWord[lang, 17] + lost + Languages.menuWord[lang, 18];
				controller.peopleCount -= lost;
			}
		} else {
			// First run with no save. The HUD is hidden until the player picks a language, and
			// changeBttn then starts tutorial 1.
			if (!startstudy) {
				HUD.SetActive(false);
				teachpnl.GetComponent<Animator>().Play("upTeach");
				teachpnl.SetActive(true);
				langBttn.SetActive(true);
			}
		}
		// Another calendar day (by DayOfYear, so New Year too) brings back the gift button;
		// yesterdayDay is updated only when the gift is taken.
		if (yesterdayDay != DateTime.Now.DayOfYear) {
			dailyPresentBttn.SetActive(true);
		} else {
			dailyPresentBttn.SetActive(false);
		}

		StartCoroutine("passiveEarn");

		// GENERATOR DAILY TASK
		if (yesterdayAlways != DateTime.Now.DayOfYear) {
			// A new day clears the ad counter and rerolls all three tasks.
			Ads.countAds = 0;
			for (int i = 0; i < 3; ++i) {
				// Slots are rolled in order, so when slot 0 is checked, slots 1 and 2 still hold
				// yesterday's types, and checkTask compares against those as well.
				typeTask[i] = UnityEngine.Random.Range(0, 6);
				checkTask(i);
				// The int overload excludes the upper bound, so rewards run from 5 to 24 diamonds.
				priceTask[i] = UnityEngine.Random.Range(5, 25);
				Debug.Log(typeTask[i] + "  " + summaMax[i]);
				sumNow[i] = 0;
				yesterdayAlways = DateTime.Now.DayOfYear;
			}
		}

		// Tasks already completed, for example after a restart on the same day, start with their
		// claim button disabled.
		for (int i = 0; i < 3; ++i) {
			if (summaMax[i] <= sumNow[i]) {
				taskbttnImg[i].interactable = false;
			}
		}

		// Each galaxy panel's texts are found by fixed child path, mirroring the colour lookups in
		// Update.
		for (int i = 0; i < galaxypnl.Length; ++i) {
			galaxypeopletxt[i] = galaxypnl[i].gameObject.transform.GetChild(2).GetChild(2).GetComponent<Text>();
			buildingpeopletxt[i] = galaxypnl[i].gameObject.transform.GetChild(2).GetChild(3).GetComponent<Text>();
			galaxycosttxt[i] = galaxypnl[i].gameObject.transform.GetChild(2).GetChild(0).GetChild(0).GetComponent<Text>();
			galaxynametxt[i] = galaxypnl[i].gameObject.transform.GetChild(0).GetComponent<Text>();
		}

	}

	/// <summary>
	/// Days from a saved DayOfYear to today; a day later in the calendar than today was last year's.
	/// </summary>
	int daysSince(int dayOfYear)
	{
		// If the saved day is later in the year than today, it belongs to last year. With today at
		// day 3 and a saved day of 360 in a 365-day year, -357 + 365 = 8.
		int days = DateTime.Now.DayOfYear - dayOfYear;
		return days < 0 ? days + (DateTime.IsLeapYear(DateTime.Now.Year - 1) ? 366 : 365) : days;
	}

	/// <summary>
	/// Each slot's type must differ from the other two slots. Type 3 also needs buildings below the
	/// next target, and type 4 needs more than 20 diamonds; otherwise the slot rerolls and checks
	/// itself again. Once accepted, the slot gets its target and icon: 0 gets 50 to 150 times
	/// coinPerSec, 1 a people-based range, 2 to 4 a target of 1 for a single purchase, and 5 a
	/// target of 60.
	/// </summary>
	public void checkTask(int i)
	{
		if (typeTask[i] == 0) {
			if (i == 0) {
				if (typeTask[i + 2] == 0 || typeTask[i + 1] == 0) {
					typeTask[i] = UnityEngine.Random.Range(0, 6);
					checkTask(i);
				} else {
					// With coinPerSec at 10, the target falls between 500 and 1500.
					summaMax[i] = UnityEngine.Random.Range(50 * (float)controller.coinPerSec, 150 * (float)controller.coinPerSec);
					taskIMG[i].sprite = sputnikSPRT[6];
				}
			} else if (i == 1) {
				if (typeTask[i - 1] == 0 || typeTask[i + 1] == 0) {
					typeTask[i] = UnityEngine.Random.Range(0, 6);
					checkTask(i);
				} else {
					summaMax[i] = UnityEngine.Random.Range(50 * (float)controller.coinPerSec, 150 * (float)controller.coinPerSec);
					taskIMG[i].sprite = sputnikSPRT[6];
				}
			} else {
				if (typeTask[i - 2] == 0 || typeTask[i - 1] == 0) {
					typeTask[i] = UnityEngine.Random.Range(0, 6);
					checkTask(i);
				} else {
					summaMax[i] = UnityEngine.Random.Range(50 * (float)controller.coinPerSec, 150 * (float)controller.coinPerSec);
					taskIMG[i].sprite = sputnikSPRT[6];
				}
			}
		} else if (typeTask[i] == 1) {
			if (i == 0) {
				if (typeTask[i + 2] == 1 || typeTask[i + 1] == 1) {
					typeTask[i] = UnityEngine.Random.Range(0, 6);
					checkTask(i);
				} else {
					// A float range between 1.1 × peopleCount and 2 × coinPerSec. buySkill adds
					// the people each skill grants toward it.
					summaMax[i] = UnityEngine.Random.Range(1.1f * (float)controller.peopleCount, 2 * (float)controller.coinPerSec);
					taskIMG[i].sprite = sputnikSPRT[7];
				}
			} else if (i == 1) {
				if (typeTask[i - 1] == 1 || typeTask[i + 1] == 1) {
					typeTask[i] = UnityEngine.Random.Range(0, 6);
					checkTask(i);
				} else {
					summaMax[i] = UnityEngine.Random.Range(1.1f * (float)controller.peopleCount, 2 * (float)controller.coinPerSec);
					taskIMG[i].sprite = sputnikSPRT[7];
				}
			} else {
				if (typeTask[i - 2] == 1 || typeTask[i - 1] == 1) {
					typeTask[i] = UnityEngine.Random.Range(0, 6);
					checkTask(i);
				} else {
					summaMax[i] = UnityEngine.Random.Range(1.1f * (float)controller.peopleCount, 2 * (float)controller.coinPerSec);
					taskIMG[i].sprite = sputnikSPRT[7];
				}
			}
		} else if (typeTask[i] == 2) {
			if (i == 0) {
				if (typeTask[i + 2] == 2 || typeTask[i + 1] == 2) {
					typeTask[i] = UnityEngine.Random.Range(0, 6);
					checkTask(i);
				} else {
					// Completed when buySkill sets sumNow to 1.
					summaMax[i] = 1;
					taskIMG[i].sprite = sputnikSPRT[9];
				}
			} else if (i == 1) {
				if (typeTask[i - 1] == 2 || typeTask[i + 1] == 2) {
					typeTask[i] = UnityEngine.Random.Range(0, 6);
					checkTask(i);
				} else {
					summaMax[i] = 1;
					taskIMG[i].sprite = sputnikSPRT[9];
				}
			} else {
				if (typeTask[i - 2] == 2 || typeTask[i - 1] == 2) {
					typeTask[i] = UnityEngine.Random.Range(0, 6);
					checkTask(i);
				} else {
					summaMax[i] = 1;
					taskIMG[i].sprite = sputnikSPRT[9];
				}
			}
		} else if (typeTask[i] == 3) {
			// A building task is offered only while currentBuildingCount is below the next planet's
			// building target; otherwise the type is rerolled.
			if (currentBuildingCount < buildingCountforplanet[currentPlanet + 1]) {
				if (i == 0) {
					if (typeTask[i + 2] == 3 || typeTask[i + 1] == 3) {
						typeTask[i] = UnityEngine.Random.Range(0, 6);
						checkTask(i);
					} else {
						// Completed when buyBuilding sets sumNow to 1.
						summaMax[i] = 1;
						taskIMG[i].sprite = sputnikSPRT[10];
					}
				} else if (i == 1) {
					if (typeTask[i - 1] == 3 || typeTask[i + 1] == 3) {
						typeTask[i] = UnityEngine.Random.Range(0, 6);
						checkTask(i);
					} else {
						summaMax[i] = 1;
						taskIMG[i].sprite = sputnikSPRT[10];
					}
				} else {
					if (typeTask[i - 2] == 3 || typeTask[i - 1] == 3) {
						typeTask[i] = UnityEngine.Random.Range(0, 6);
						checkTask(i);
					} else {
						summaMax[i] = 1;
						taskIMG[i].sprite = sputnikSPRT[10];
					}
				}
			} else {
				typeTask[i] = UnityEngine.Random.Range(0, 6);
				checkTask(i);
			}
		} else if (typeTask[i] == 4) {
			// Any of the three diamond bonus purchases completes this type by setting sumNow to 1.
			if (controller.diamond > 20) {
				if (i == 0) {
					if (typeTask[i + 2] == 4 || typeTask[i + 1] == 4) {
						typeTask[i] = UnityEngine.Random.Range(0, 6);
						checkTask(i);
					} else {
						summaMax[i] = 1;
						taskIMG[i].sprite = sputnikSPRT[11];
					}
				} else if (i == 1) {
					if (typeTask[i - 1] == 4 || typeTask[i + 1] == 4) {
						typeTask[i] = UnityEngine.Random.Range(0, 6);
						checkTask(i);
					} else {
						summaMax[i] = 1;
						taskIMG[i].sprite = sputnikSPRT[11];
					}
				} else {
					if (typeTask[i - 2] == 4 || typeTask[i - 1] == 4) {
						typeTask[i] = UnityEngine.Random.Range(0, 6);
						checkTask(i);
					} else {
						summaMax[i] = 1;
						taskIMG[i].sprite = sputnikSPRT[11];
					}
				}
			} else {
				typeTask[i] = UnityEngine.Random.Range(0, 6);
				checkTask(i);
			}
		} else {
			if (i == 0) {
				if (typeTask[i + 2] == 5 || typeTask[i + 1] == 5) {
					typeTask[i] = UnityEngine.Random.Range(0, 6);
					checkTask(i);
				} else {
					// Fixed target of 60.
					summaMax[i] = 60;
					taskIMG[i].sprite = sputnikSPRT[12];
				}
			} else if (i == 1) {
				if (typeTask[i - 1] == 5 || typeTask[i + 1] == 5) {
					typeTask[i] = UnityEngine.Random.Range(0, 6);
					checkTask(i);
				} else {
					summaMax[i] = 60;
					taskIMG[i].sprite = sputnikSPRT[12];
				}
			} else {
				if (typeTask[i - 2] == 5 || typeTask[i - 1] == 5) {
					typeTask[i] = UnityEngine.Random.Range(0, 6);
					checkTask(i);
				} else {
					summaMax[i] = 60;
					taskIMG[i].sprite = sputnikSPRT[12];
				}
			}
		}
	}

	/// <summary>
	/// Step started by the most recent teachCor, read by skipteachcor to decide which flag the skip
	/// marks as done.
	/// </summary>
	int teachIndex;

	public void SkipTeach()
	{
		StartCoroutine("skipteachcor");
	}

	/// <summary>
	/// Ends the current tutorial step early, with the same outcome as the end of teachCor. Steps 3
	/// and 5 are marked before the branch so that finishing the shop step chains into the build
	/// step.
	/// </summary>
	IEnumerator skipteachcor()
	{
		if (teachIndex == 3) {
			shopstudy = true;
		} else if (teachIndex == 5) {
			buildstudy = true;
		}
		// The shop step is done but the build step is not, so the build step follows. startteach5
		// waits 0.1 s, so its new teachCor starts after the name-based StopCoroutine("teachCor")
		// here; starting it directly would let that same call stop it.
		if (shopstudy && !buildstudy) {
			StartCoroutine("startteach5");
			StopCoroutine("teachCor");
		} else {
			teachpnl.GetComponent<Animator>().Play("downteach");
			yield return new WaitForSeconds(1f);
			teachpnl.SetActive(false);
			// The HUD is hidden only on the first-run path, so it slides back until step 1 sets
			// startstudy.
			if (!startstudy) {
				HUD.SetActive(true);
				HUD.GetComponent<Animator>().Play("HUDown");
			}
			if (teachIndex == 1) {
				startstudy = true;
			} else if (teachIndex == 7) {
				skillstudy = true;
			} else if (teachIndex == 9) {
				bonusstudy = true;
			} else if (teachIndex == 11) {
				mapstudy = true;
			} else if (teachIndex == 13) {
				twoplanetstudy = true;
			}
			StopCoroutine("teachCor");
		}
		// Reports the step as a Facebook tutorial-completion event.
		tutorialAchived("tutorial_" + teachIndex, "Completed_tutorial_" + teachIndex, "1");
	}

	/// <summary>
	/// Types two pages of text, one character every 0.04 s with a 3 s pause after each. Step index
	/// uses teachWord rows index and index + 1, so step 3 shows rows 3 and 4. The end handling
	/// matches skipteachcor.
	/// </summary>
	IEnumerator teachCor(int index)
	{
		teachpnl.SetActive(true);
		teachpnl.GetComponent<Animator>().Play("upTeach");

		teachIndex = index;

		skiptxt.text = Languages.menuWord[lang, 21];

		upteachtxt.text = Languages.teachNameWord[lang, index];
		string vvod = "";
		for (int j = 0; j < Languages.teachWord[lang, index].Length; ++j) {
			vvod += Languages.teachWord[lang, index][j].ToString();
			teachtxt.text = vvod;
			yield return new WaitForSeconds(0.04f);
		}

		yield return new WaitForSeconds(3);
		// The next page starts from a single space, and the first typed character replaces the
		// earlier page on screen.
		vvod = " ";

		yield return new WaitForSeconds(0.1f);
		for (int j = 0; j < Languages.teachWord[lang, index + 1].Length; ++j) {
			vvod += Languages.teachWord[lang, index + 1][j].ToString();
			teachtxt.text = vvod;
			yield return new WaitForSeconds(0.04f);
		}
		yield return new WaitForSeconds(3);
		if (index == 3) {
			shopstudy = true;
			
		} else if (index == 5) {
			buildstudy = true;
		}
		if (shopstudy && !buildstudy) {
			StartCoroutine("startteach5");
			StopCoroutine("teachCor");
		} else {
			teachpnl.GetComponent<Animator>().Play("downteach");
			yield return new WaitForSeconds(1f);
			teachpnl.SetActive(false);
			if (!startstudy) {
				HUD.SetActive(true);
				HUD.GetComponent<Animator>().Play("HUDown");
			}
			vvod = " ";
			teachtxt.text = vvod;
			if (index == 1) {
				startstudy = true;
			} else if (index == 7) {
				skillstudy = true;
			} else if (index == 9) {
				bonusstudy = true;
			} else if (index == 11) {
				mapstudy = true;
			} else if (index == 13) {
				twoplanetstudy = true;
			}
			StopCoroutine("teachCor");
		}
		tutorialAchived("tutorial_" + index, "Completed_tutorial_" + index, "1");
	}

	/// <summary>
	/// Sends the standard Facebook tutorial-completion event with a content id, a description and a
	/// success flag, and no value to sum.
	/// </summary>
	public void tutorialAchived(string ID, string Des, string Succes)
	{
		Dictionary<string, object> parameters = new Dictionary<string, object>();
		parameters["fb_content_id"] = ID;
		parameters["fb_description"] = Des;
		parameters["fb_success"] = Succes;
		FB.LogAppEvent("fb_mobile_tutorial_completion", null, parameters);
	}

	/// <summary>
	/// The 0.1 s delay lets the caller's StopCoroutine("teachCor") finish before the next step
	/// starts.
	/// </summary>
	IEnumerator startteach5()
	{
		yield return new WaitForSeconds(0.1f);
		StartCoroutine("teachCor", 5);
		StopCoroutine("startteach5");
	}

	/// <summary>
	/// The first-run language buttons pass 0 or 1 here, which closes the picker and starts tutorial
	/// step 1.
	/// </summary>
	public void changeBttn(int index)
	{
		lang = index;
		langBttn.SetActive(false);
		StartCoroutine("teachCor", 1);

	}

	float sliderValuefloat;
	/// <summary>
	/// Algebraically people / P + buildings / B for the next planet's targets P and B. The value
	/// reaches 2 once both are met: with P = 1000, B = 10, 500 people and 5 buildings, 0.5 + 0.5 =
	/// 1.
	/// </summary>
	void sliderValue()
	{
		sliderValuefloat = (float)(((controller.peopleCount * buildingCountforplanet[currentPlanet + 1]) + (currentBuildingCount * peopleCountforplanet[currentPlanet + 1])) / (peopleCountforplanet[currentPlanet + 1] * buildingCountforplanet[currentPlanet + 1]));
	}

	/// <summary>
	/// Runs every frame. It saves, then redraws every text, colour and slider from the current
	/// state, moves the camera and shows or hides the unlock and prestige buttons.
	/// </summary>
	public void Update()
	{
		// Restarts the music once playback has stopped at the clip's end, and only while sound is on.
		if (!audioformusic.isPlaying && zvukbool) {
			audioformusic.time = 0;
			audioformusic.clip = music;
			audioformusic.Play();
		}

		// Progress is written to PlayerPrefs on every frame.
		savechek();
		diamodtxt.text = "" + controller.diamond;
		sliderValue();
		sliderplanet.value = sliderValuefloat;
		currentpeopletxt.text = controller.KMBMaker(controller.peopleCount);
		peopleforplanet.text = controller.KMBMaker(peopleCountforplanet[currentPlanet + 1]);
		buildingforplanet.text = currentBuildingCount + " / " + buildingCountforplanet[currentPlanet + 1];

		for (int i = 0; i < 5; ++i) {
			koftypeBuildingtxt[i].text = "" + koftypeBuilding[i];
			earnBuildingtypetxt[i].text = controller.KMBMaker(earnBuildingtype[i]);
		}
		for (int i = 0; i < skillCount; ++i) {
			lvlSkilltxt[i].text = "LV " + lvlSkill[i];
			costSkilltxt[i].text = controller.KMBMaker(costSkill[i]);
			// Shows what the next level adds: earnSkill × 1.5 − earnSkill, half the current value,
			// so an earn of 4 shows +2.
			earnSkilltxt[i].text = "+" + controller.KMBMaker((earnSkill[i] * 1.5f) - earnSkill[i]) + "/sec";
			earnPeopletxt[i].text = "+" + controller.KMBMaker(earnPeople[i]);
			nameSkilltxt[i].text = Languages.skillWord[lang, i];
		}
		for (int i = 0; i < buildCount; ++i) {
			stageBuildtxt[i].text = "LV " + stageBuild[i];
			// A bought building shows a fixed word instead of the shared price.
			if (stageBuild[i] == 1) {
				costBuildtxt[i].text = Languages.menuWord[lang, 13];
			} else {
				costBuildtxt[i].text = controller.KMBMaker(costBuild);
			}
			nameBuildtxt[i].text = Languages.buildNameWord[lang, i];
			descBuildtxt[i].text = Languages.buildDescWord[lang, i];
		}
		for (int i = 0; i < bonusCount; ++i) {
			nameBonustxt[i].text = Languages.bonusNameWord[lang, i];
			descBonustxt[i].text = Languages.bonusDescWord[lang, i];
			costBonustxt[i].text = "" + costbonus[i];
		}
		checkAllCost();

		for (int i = 0; i < galaxypnl.Length; ++i) {
			galaxypeopletxt[i].text = controller.KMBMaker(controller.peopleCount) + " / " + controller.KMBMaker(peopleCountforplanet[i]);
			buildingpeopletxt[i].text = currentBuildingCount + " / " + buildingCountforplanet[i];
			galaxycosttxt[i].text = controller.KMBMaker(costPlanet[i]);
			galaxynametxt[i].text = Languages.planetsnameWord[lang, i];
		}
		for (int i = 0; i < 5; ++i) {
			menutxt[i].text = Languages.menuWord[lang, i];
		}
		passivex2text.text = Languages.adsWords[lang, 4];
		if (lang == 0) {
			menutxt[5].text = Languages.menuWord[0, 9];
			langBttnIMG.sprite = flags[0];
		} else {
			menutxt[5].text = Languages.menuWord[1, 10];
			langBttnIMG.sprite = flags[1];
		}

		// Word 7 is shown when the flag is on and word 6 when it is off; push uses the same pair
		// below.
		if (zvukbool) {
			menutxt[6].text = Languages.menuWord[lang, 5] + ": " + Languages.menuWord[lang, 7];
			musicIMG.sprite = musicSprite[0];
		} else {
			menutxt[6].text = Languages.menuWord[lang, 5] + ": " + Languages.menuWord[lang, 6];
			musicIMG.sprite = musicSprite[1];
		}
		if (pushbool) {
			pushtxt.text = Languages.menuWord[lang, 23] + Languages.menuWord[lang, 7];
		} else {
			pushtxt.text = Languages.menuWord[lang, 23] + Languages.menuWord[lang, 6];
		}


		for (int i = 0; i < 3; ++i) {

			// Types 0 and 1 append their numeric target, while one-purchase and fixed types show
			// only their label.
			if (typeTask[i] < 2) {
				tasktext[i].text = Languages.dailytaskWord[lang, typeTask[i]] + " " + controller.KMBMaker(summaMax[i]);
			} else {
				tasktext[i].text = Languages.dailytaskWord[lang, typeTask[i]];
			}

			costtasktxt[i].text = Languages.menuWord[lang, 16] + "\n" + priceTask[i];
		}
		for (int i = 0; i < 3; ++i) {

			if (summaMax[i] <= sumNow[i]) {
				taskbttnImg[i].GetComponent<Image>().color = colors[2];
			} else {
				taskbttnImg[i].GetComponent<Image>().color = colors[3];
			}

			// Fill ratio clamped to 1, so overshooting a target still shows a full bar.
			float progress = sumNow[i] / summaMax[i];
			if (progress > 1) {
				progress = 1;
			}

			sliderTask[i].value = progress;
		}

		// Each frame moves 5% of the remaining distance, so the speed depends on frame rate.
		if (camForward) {
			Quaternion target = Quaternion.Euler(galaxyRot);
			cam.transform.localPosition = Vector3.Lerp(cam.transform.localPosition, galaxyVector3, 0.05f);
			cam.transform.localRotation = Quaternion.Lerp(cam.transform.localRotation, target, 0.05f);
		}
		// Returns the camera rig to (0, -1, -10) and the camera to its local origin at 7% per
		// frame.
		if (camBack) {
			Quaternion target = Quaternion.identity;
			cam.transform.parent.position = Vector3.Lerp(cam.transform.parent.position, new Vector3(0, -1, -10), 0.07f);
			cam.transform.localPosition = Vector3.Lerp(cam.transform.localPosition, new Vector3(0, 0, 0), 0.07f);
			cam.transform.localRotation = Quaternion.Lerp(cam.transform.localRotation, target, 0.07f);
		}
		// The next planet unlocks when its building, people and coin thresholds are all met. The
		// prestige button also needs this planet not to have been recolonized yet.
		if (buildingCountforplanet[currentPlanet + 1] <= currentBuildingCount && peopleCountforplanet[currentPlanet + 1] <= controller.peopleCount && costPlanet[currentPlanet + 1] <= controller.coin) {
			galaxypnl[currentPlanet + 1].gameObject.transform.GetChild(2).GetComponent<Image>().color = colors[2];
			galaxypnl[currentPlanet + 1].gameObject.transform.GetChild(2).GetChild(0).GetChild(0).GetComponent<Text>().color = colors[2];
			if (prestigeAccept[currentPlanet] != 1) {
				prestigebttn.SetActive(true);
			}
		} else {
			galaxypnl[currentPlanet + 1].gameObject.transform.GetChild(2).GetComponent<Image>().color = colors[3];
			galaxypnl[currentPlanet + 1].gameObject.transform.GetChild(2).GetChild(0).GetChild(0).GetComponent<Text>().color = colors[3];
			prestigebttn.SetActive(false);
		}
	}



	/// <summary>
	/// Pays the diamond reward only for a completed task, then disables the button for the session;
	/// Start disables it again after a restart on the same day.
	/// </summary>
	public void getdiamondfortask(int i)
	{
		if (summaMax[i] <= sumNow[i]) {
			controller.diamond += priceTask[i];
			taskbttnImg[i].interactable = false;
		}
	}

	/// <summary>
	/// Language is 0 or 1, and every Languages table is indexed by it.
	/// </summary>
	public void changeLang()
	{
		if (lang == 0) {
			lang = 1;
		} else {
			lang = 0;
		}
	}

	public void pushoffon()
	{
		if (!pushbool) {
			pushbool = true;
		} else {
			pushbool = false;
		}
	}

	/// <summary>
	/// Tints every buy button each frame: colors 5, 4 and 6 mean affordable for skills, buildings
	/// and bonuses, and colors 3 means not affordable.
	/// </summary>
	public void checkAllCost()
	{
		for (int i = 0; i < skillCount; ++i) {
			if (controller.coin >= costSkill[i]) {
				skillBttnImage[i].color = colors[5];
			} else {
				skillBttnImage[i].color = colors[3];
			}
		}
		for (int i = 0; i < buildCount; ++i) {
			if (controller.coin >= costBuild) {
				BuildBttnImage[i].color = colors[4];
			} else {
				BuildBttnImage[i].color = colors[3];
			}
		}
		for (int i = 0; i < bonusCount; ++i) {
			if (controller.diamond >= costbonus[i]) {
				BonusBttnImage[i].color = colors[6];
			} else {
				BonusBttnImage[i].color = colors[3];
			}
		}
	}

	/// <summary>
	/// Like the other open methods, it hides the four HUD buttons and the x2 button and plays the
	/// click sound; the first opening also runs tutorial step 3.
	/// </summary>
	public void shopOpen()
	{
		shop.SetActive(true);
		bttnHUD[0].SetActive(false);
		bttnHUD[1].SetActive(false);
		bttnHUD[2].SetActive(false);
		bttnHUD[3].SetActive(false);
		passivepnlx2bttn.SetActive(false);
		if (zvukbool) {
			audioforzvuk.clip = zvuki[0];
			audioforzvuk.Play();
		}
		if (!shopstudy) {
			StartCoroutine("teachCor", 3);

		}
	}

	public void passivepnlx2Open()
	{
		passivepnlx2.SetActive(true);
		bttnHUD[0].SetActive(false);
		bttnHUD[1].SetActive(false);
		bttnHUD[2].SetActive(false);
		bttnHUD[3].SetActive(false);
		passivepnlx2bttn.SetActive(false);
		if (zvukbool) {
			audioforzvuk.clip = zvuki[0];
			audioforzvuk.Play();
		}
	}

	/// <summary>
	/// Like the other close methods, it restores the HUD and has a 1-in-10 chance (roll 3 of 0 to
	/// 9) to fly the satellite and enable its button.
	/// </summary>
	public void passivepnlx2Close()
	{
		passivepnlx2.SetActive(false);
		bttnHUD[0].SetActive(true);
		bttnHUD[1].SetActive(true);
		bttnHUD[2].SetActive(true);
		bttnHUD[3].SetActive(true);
		passivepnlx2bttn.SetActive(true);
		if (zvukbool) {
			audioforzvuk.clip = zvuki[0];
			audioforzvuk.Play();
		}
		int roll = UnityEngine.Random.Range(0, 10);
		if (roll == 3) {
			sputnik.GetComponent<Animator>().Play("Sputnik");
			sputnik.gameObject.transform.GetChild(2).GetComponent<Button>().interactable = true;
		}
	}

	public void mapOpen()
	{
		StartCoroutine("mapGO");
	}

	/// <summary>
	/// Camera moves forward from the start. The HUD swaps for the galaxy at 0.2 s, the canvas
	/// appears at 0.4 s and the movement stops at 1.4 s, when the first visit also starts map
	/// tutorial step 11.
	/// </summary>
	IEnumerator mapGO()
	{
		camForward = true;
		yield return new WaitForSeconds(0.2f);

		HUD.SetActive(false);
		sputnik.SetActive(false);
		hideobj.SetActive(false);

		galaxy.SetActive(true);
		yield return new WaitForSeconds(0.2f);
		galaxyCanvas.SetActive(true);
		yield return new WaitForSeconds(1f);
		camForward = false;
		if (!mapstudy) {
			StartCoroutine("teachCor", 11);

		}
		StopCoroutine("mapGO");
	}

	public void mapClose()
	{
		StartCoroutine("mapEND");
	}

	/// <summary>
	/// The reverse of mapGO: the galaxy hides at 0.2 s, the HUD returns at 0.4 s and the camera
	/// lerp stops at 1.7 s. buyPlanet also starts it to leave the map.
	/// </summary>
	IEnumerator mapEND()
	{
		camBack = true;
		yield return new WaitForSeconds(0.2f);

		galaxyCanvas.SetActive(false);
		galaxy.SetActive(false);

		yield return new WaitForSeconds(0.2f);
		HUD.SetActive(true);
		sputnik.SetActive(true);
		hideobj.SetActive(true);
		yield return new WaitForSeconds(1.3f);
		camBack = false;
		StopCoroutine("mapEND");
	}

	public void settingsOpen()
	{
		settings.SetActive(true);
		bttnHUD[0].SetActive(false);
		bttnHUD[1].SetActive(false);
		bttnHUD[2].SetActive(false);
		bttnHUD[3].SetActive(false);
		passivepnlx2bttn.SetActive(false);
		if (zvukbool) {
			audioforzvuk.clip = zvuki[0];
			audioforzvuk.Play();
		}
	}

	public void taskOpen()
	{
		taskpnl.SetActive(true);
		bttnHUD[0].SetActive(false);
		bttnHUD[1].SetActive(false);
		bttnHUD[2].SetActive(false);
		bttnHUD[3].SetActive(false);
		passivepnlx2bttn.SetActive(false);
		if (zvukbool) {
			audioforzvuk.clip = zvuki[0];
			audioforzvuk.Play();
		}
	}

	public void shopClose()
	{
		shop.SetActive(false);
		bttnHUD[0].SetActive(true);
		bttnHUD[1].SetActive(true);
		bttnHUD[2].SetActive(true);
		bttnHUD[3].SetActive(true);
		passivepnlx2bttn.SetActive(true);
		if (zvukbool) {
			audioforzvuk.clip = zvuki[0];
			audioforzvuk.Play();
		}
		int roll = UnityEngine.Random.Range(0, 10);
		if (roll == 3) {
			sputnik.GetComponent<Animator>().Play("Sputnik");
			sputnik.gameObject.transform.GetChild(2).GetComponent<Button>().interactable = true;
		}
	}

	public void settingsClose()
	{
		settings.SetActive(false);
		bttnHUD[0].SetActive(true);
		bttnHUD[1].SetActive(true);
		bttnHUD[2].SetActive(true);
		bttnHUD[3].SetActive(true);
		passivepnlx2bttn.SetActive(true);
		if (zvukbool) {
			audioforzvuk.clip = zvuki[0];
			audioforzvuk.Play();
		}
		int roll = UnityEngine.Random.Range(0, 10);
		if (roll == 3) {
			sputnik.GetComponent<Animator>().Play("Sputnik");
			sputnik.gameObject.transform.GetChild(2).GetComponent<Button>().interactable = true;
		}
	}

	public void taskClose()
	{
		taskpnl.SetActive(false);
		bttnHUD[0].SetActive(true);
		bttnHUD[1].SetActive(true);
		bttnHUD[2].SetActive(true);
		bttnHUD[3].SetActive(true);
		passivepnlx2bttn.SetActive(true);
		if (zvukbool) {
			audioforzvuk.clip = zvuki[0];
			audioforzvuk.Play();
		}
		int roll = UnityEngine.Random.Range(0, 10);
		if (roll == 3) {
			sputnik.GetComponent<Animator>().Play("Sputnik");
			sputnik.gameObject.transform.GetChild(2).GetComponent<Button>().interactable = true;
		}
	}

	public void passivebonusClose()
	{
		passivebonuspnl.SetActive(false);
		bttnHUD[0].SetActive(true);
		bttnHUD[1].SetActive(true);
		bttnHUD[2].SetActive(true);
		bttnHUD[3].SetActive(true);
		passivepnlx2bttn.SetActive(true);
		if (zvukbool) {
			audioforzvuk.clip = zvuki[1];
			audioforzvuk.Play();
		}
		int roll = UnityEngine.Random.Range(0, 10);
		if (roll == 3) {
			sputnik.GetComponent<Animator>().Play("Sputnik");
			sputnik.gameObject.transform.GetChild(2).GetComponent<Button>().interactable = true;
		}
	}

	/// <summary>
	/// Picks a prize from 0 to 8, and the satellite shows the sprite with the same index. 0 to 4
	/// double one building type for 60 s, 5 doubles all types, 6 and 7 multiply coins or people by
	/// 1.2, and 8 grants 10 to 99 diamonds.
	/// </summary>
	public void presentGet()
	{
		Debug.Log("yes");
		int present = UnityEngine.Random.Range(0, 9);
		sputnikIMG.sprite = sputnikSPRT[present];
		if (present < 5) {
			x2[present] = 2;
			if (lang == 0) {
				sputniktxt.text = "X2 60 seconds";
			} else {
				sputniktxt.text = "X2 60 секунд";
			}
			checkPerSec();
			StartCoroutine("x2bonus", present);
		} else if (present == 5) {
			for (int i = 0; i < 5; ++i) {
				x2[i] = 2;
			}
			if (lang == 0) {
				sputniktxt.text = "X2 60 seconds";
			} else {
				sputniktxt.text = "X2 60 секунд";
			}
			checkPerSec();
			StartCoroutine("x2bonus", present);
		} else if (present == 6) {
			// The text shows the new total, and then the value is applied.
			sputniktxt.text = controller.KMBMaker(controller.coin * 1.2f);
			controller.coin *= 1.2f;
		} else if (present == 7) {
			sputniktxt.text = controller.KMBMaker(controller.peopleCount * 1.2f);
			controller.peopleCount *= 1.2f;
		} else {
			int diamonds = UnityEngine.Random.Range(10, 100);
			controller.diamond += diamonds;
			sputniktxt.text = "" + diamonds;
		}
		StartCoroutine("presentstart");
	}

	IEnumerator presentstart()
	{
		sputnikpnl.GetComponent<Animator>().Play("presentgo");
		yield return new WaitForSeconds(2f);
		textPnl.SetActive(false);
	}

	/// <summary>
	/// The gift button shows a come-back-tomorrow message and slides away. yesterdayDay is set
	/// before the first yield, so the next frame's save records it.
	/// </summary>
	public void buttonoff()
	{
		textPnl.SetActive(true);
		tomorrowtxt.text = Languages.menuWord[lang, 14];
		StartCoroutine("dailyPresentSlide");
	}

	IEnumerator dailyPresentSlide()
	{
		yesterdayDay = DateTime.Now.DayOfYear;
		dailyPresentBttn.GetComponent<Animator>().Play("dailyPresentslide");
		yield return new WaitForSeconds(0.7f);
		dailyPresentBttn.SetActive(false);
	}

	/// <summary>
	/// Shows one shop tab, tints the panel with colors[index], and starts the skill tutorial (7) or
	/// bonus tutorial (9) on the first visit.
	/// </summary>
	public void shopCategoryOpen(int index)
	{
		for (int i = 0; i < shopCategory.Length; ++i) {
			shopCategory[i].SetActive(false);
		}
		shopCategory[index].SetActive(true);
		colorPanel.color = colors[index];
		if (index == 1 && !skillstudy) {
			StartCoroutine("teachCor", 7);
		}
		if (index == 2 && !bonusstudy) {
			StartCoroutine("teachCor", 9);
		}
	}

	/// <summary>
	/// Mutes the music and clears zvukbool, which also stops Update from restarting the track and
	/// silences click sounds.
	/// </summary>
	public void offmusic()
	{
		if (zvukbool) {
			zvukbool = false;
			audioformusic.mute = true;
		} else {
			zvukbool = true;
			audioformusic.mute = false;
		}
	}

	/// <summary>
	/// coinPerSec = 1 + the sum over types of earn × multiplier × x2 × xPrestige. One type at 10 ×
	/// 1.0 × 2 × 1 gives 21. Types still at 0.5 are counted here, although passiveEarn skips them.
	/// </summary>
	public void checkPerSec()
	{
		controller.coinPerSec = 1;
		for (int i = 0; i < 5; ++i) {
			controller.coinPerSec += earnBuildingtype[i] * koftypeBuilding[i] * x2[i] * xPrestige;
		}
	}

	/// <summary>
	/// After a purchase the cost grows ×2.5 while the new level is 7 or below and ×6 after that, so
	/// 100 becomes 250. The skill's old earning is swapped out of its type total for 1.5 times
	/// itself, so a skill at 4 moves the total up by 2.
	/// </summary>
	public void buySkill(int index)
	{
		if (controller.coin >= costSkill[index]) {
			controller.coin -= costSkill[index];
			lvlSkill[index] += 1;
			if (lvlSkill[index] <= 7) {
				costSkill[index] *= 2.5d;
			} else {
				costSkill[index] *= 6;
			}
			earnBuildingtype[typeofbuildSkill[index]] -= earnSkill[index];
			earnSkill[index] *= 1.5f;
			earnBuildingtype[typeofbuildSkill[index]] += earnSkill[index];
			controller.peopleCount += earnPeople[index];
			
			// People gained count toward type 1 tasks, and any skill purchase completes a type 2
			// task.
			for (int i = 0; i < 3; ++i) {
				if (typeTask[i] == 1) {
					sumNow[i] += (float)earnPeople[index];
				} else if (typeTask[i] == 2) {
					sumNow[i] = 1;
				}
			}

			checkPerSec();

			// Same figure formula as in Start; figures are only switched on here, never off.
			int figures = Mathf.RoundToInt((float)(controller.peopleCount / (peopleCountforplanet[currentPlanet + 1] / 10)));
			if (figures > 10) figures = 10;
			for (int i = 0; i < figures; ++i) {
				peoplePool.gameObject.transform.GetChild(i).gameObject.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Each building can be bought once. The shared price then grows ×5 (10 becomes 50), and the
	/// building's type multiplier gains 0.5.
	/// </summary>
	public void buyBuilding(int index)
	{
		if (controller.coin >= costBuild && stageBuild[index] == 0) {
			controller.coin -= costBuild;
			costBuild *= 5d;
			stageBuild[index] = 1;
			koftypeBuilding[thistypeBuilding[index]] += 0.5f;
			currentBuildingCount += 1;

			for (int i = 0; i < 3; ++i) {
				if (typeTask[i] == 3) {
					sumNow[i] = 1;
				}
			}

			checkPerSec();

			int decorations = Mathf.RoundToInt(currentBuildingCount / (buildingCountforplanet[currentPlanet + 1] / 10f));
			for (int i = 0; i < decorations; ++i) {
				onlyPlanet.gameObject.transform.GetChild(0).GetChild(0).GetChild(i).gameObject.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Uses the same unlock test as Update. currentPlanet is increased before switchPlanet runs, so
	/// that coroutine builds the new planet.
	/// </summary>
	public void buyPlanet(int index)
	{
		if (buildingCountforplanet[currentPlanet + 1] <= currentBuildingCount && peopleCountforplanet[currentPlanet + 1] <= controller.peopleCount && costPlanet[currentPlanet + 1] <= controller.coin) {
			controller.coin -= costPlanet[index];
			currentPlanet++;
			fons.GetComponent<Animator>().Play("fongo");
			StartCoroutine("switchPlanet");
			StartCoroutine("mapEND");
			// Reports the new level as a Facebook level-achieved event.
			levelAchived("level" + index, "Complete_level_" + index, "1");
		}
	}

	public void levelAchived(string ID, string Des, string Succes)
	{
		Dictionary<string, object> parameters = new Dictionary<string, object>();
		parameters["fb_content_id"] = ID;
		parameters["fb_description"] = Des;
		parameters["fb_success"] = Succes;
		FB.LogAppEvent("fb_mobile_level_achieved", null, parameters);
	}

	/// <summary>
	/// After 0.1 s it clears the figures and swaps the planet model for the new prefab. It then
	/// resets the building count, stages and type multipliers, scales the building price by 0.0001
	/// (1,000,000 becomes 100) and reveals the next 5 buildings and 10 skills. Skill levels and
	/// earnings carry over. The background sprite changes at 1.3 s, and reaching planet 1 starts
	/// tutorial step 13.
	/// </summary>
	IEnumerator switchPlanet()
	{
		
		yield return new WaitForSeconds(0.1f);
		for (int i = 0; i < 10; ++i) {
			peoplePool.gameObject.transform.GetChild(i).gameObject.SetActive(false);
		}
		Destroy(onlyPlanet.gameObject.transform.GetChild(0).gameObject);
		currentPlanetObj = Instantiate(planetsPrefab[currentPlanet], new Vector3(onlyPlanet.transform.localPosition.x, onlyPlanet.transform.localPosition.y, onlyPlanet.transform.localPosition.z), Quaternion.identity);
		currentPlanetObj.transform.SetParent(onlyPlanet.transform, true);

		planetsonSlider[0].sprite = planetsSprite[currentPlanet];
		planetsonSlider[1].sprite = planetsSprite[currentPlanet + 1];
		currentBuildingCount = 0;
		costBuild *= 0.0001;
		radiance.color = colorsforradiance[currentPlanet];
		for (int i = 0; i < 5 * (currentPlanet + 1); ++i) {
			contentBuild.gameObject.transform.GetChild(i).gameObject.SetActive(true);
		}
		for (int i = 0; i < 10 * (currentPlanet + 1); ++i) {
			contentSkill.gameObject.transform.GetChild(i).gameObject.SetActive(true);
		}

		for (int i = 0; i < stageBuild.Length; ++i) {
			stageBuild[i] = 0;
		}
		for (int i = 0; i < 5; ++i) {
			koftypeBuilding[i] = 0.5f;
		}
		checkPerSec();
		yield return new WaitForSeconds(1.3f);
		fonsIMG[0].sprite = fonsSprite[currentPlanet];
		if (currentPlanet == 1) {
			StartCoroutine("teachCor", 13);
		}
		StopCoroutine("switchPlanet");
	}

	/// <summary>
	/// Bonus 5 doubles all five types and locks all six x2 buttons; any other bonus doubles its own
	/// type. The timer images empty and x2bonus refills them over 60 s.
	/// </summary>
	public void buyBonusesx2(int index)
	{
		if (controller.diamond >= costbonus[index]) {
			Debug.Log("yes");
			controller.diamond -= costbonus[index];
			if (index == 5) {
				for (int i = 0; i < 6; ++i) {
					if (i < 5) {
						x2[i] = 2;
					}
					BonusBttn[i].interactable = false;
					BonusSecIMG[i].fillAmount = 0;
				}
			} else {
				x2[index] = 2;
				BonusBttn[index].interactable = false;
				BonusSecIMG[index].fillAmount = 0;
			}
			checkPerSec();
			StartCoroutine("x2bonus", index);
			for (int i = 0; i < 3; ++i) {
				if (typeTask[i] == 4) {
					sumNow[i] = 1;
				}
			}
		}
	}

	public void buyBonusesBuildCost(int index)
	{
		if (controller.diamond >= costbonus[index]) {
			controller.diamond -= costbonus[index];
			// Each purchase doubles that discount's price. Bonuses 6 to 9 cut the building price
			// by 10%, 25%, 50% or 75%, so 1000 becomes 500 with bonus 8.
			costbonus[index] *= 2;
			if (index == 6) {
				costBuild *= 0.9;
			} else if (index == 7) {
				costBuild *= 0.75;
			} else if (index == 8) {
				costBuild *= 0.5;
			} else if (index == 9) {
				costBuild *= 0.25;
			}
			for (int i = 0; i < 3; ++i) {
				if (typeTask[i] == 4) {
					sumNow[i] = 1;
				}
			}
		}
	}

	public void buyBonusesPeople(int index)
	{
		if (controller.diamond >= costbonus[index]) {
			controller.diamond -= costbonus[index];
			if (index == 10) {
				// People boosts range from ×1.1 for bonus 10 up to ×2 for bonus 14.
				controller.peopleCount *= 1.1;
			} else if (index == 11) {
				controller.peopleCount *= 1.25;
			} else if (index == 12) {
				controller.peopleCount *= 1.5;
			} else if (index == 13) {
				controller.peopleCount *= 1.75;
			} else if (index == 14) {
				controller.peopleCount *= 2d;
			}
			for (int i = 0; i < 3; ++i) {
				if (typeTask[i] == 4) {
					sumNow[i] = 1;
				}
			}
		}
	}

	/// <summary>
	/// Fills the timer images by 1/60 each second over 60 s. When the time is up, every type
	/// returns to ×1, all six buttons re-enable whichever bonus ran, and coinPerSec is recomputed.
	/// </summary>
	IEnumerator x2bonus(int index)
	{
		if (index == 5) {
			for (int i = 0; i < 60; ++i) {
				for (int j = 0; j < 6; ++j) {
					BonusSecIMG[j].fillAmount += 0.016666f;
				}
				yield return new WaitForSeconds(1f);
			}
		} else {
			for (int i = 0; i < 60; ++i) {
				BonusSecIMG[index].fillAmount += 0.016666f;
				yield return new WaitForSeconds(1f);
			}
		}
		for (int i = 0; i < 6; ++i) {
			if (i < 5) {
				x2[i] = 1;
			}
			BonusBttn[i].interactable = true;
			BonusSecIMG[i].fillAmount = 1;
		}
		checkPerSec();
		StopCoroutine("x2bonus");
	}

	/// <summary>
	/// Started once in Start and never ends. Each second it adds the earnings of every type that
	/// has a building.
	/// </summary>
	IEnumerator passiveEarn()
	{
		for (;;) {
			yield return new WaitForSeconds(1);
			for (int i = 0; i < 5; ++i) {
				if (koftypeBuilding[i] > 0.5f) {
					controller.coin += earnBuildingtype[i] * koftypeBuilding[i] * x2[i] * xPrestige;
				}
			}
		}
	}

	int[] prestigeAccept = new int[10];
	/// <summary>
	/// Earnings multiplier from recolonization; it stays 1 until recolonPlanet sets it and is
	/// saved.
	/// </summary>
	int xPrestige = 1;
	/// <summary>
	/// Time since the last save, set in Start.
	/// </summary>
	public static System.TimeSpan ts;
	/// <summary>
	/// Prestige on the current planet. The multiplier becomes 4 × (planet + 1), so 4 on planet 0.
	/// Skills, buildings, multipliers and type earnings reset to their starting values, the
	/// building price returns to 10, 300 diamonds are granted and people drop to this planet's
	/// threshold. The planet is marked as done, so the prestige button stays hidden here.
	/// </summary>
	public void recolonPlanet()
	{
		xPrestige = 4 * (currentPlanet + 1);
		costBuild = 10;
		for (int i = 0; i < buildCount; ++i) {
			currentBuildingCount = 0;
			stageBuild[i] = 0;
		}
		for (int i = 0; i < skillCount; ++i) {
			costSkill[i] = firstcostskill[i];
			lvlSkill[i] = 0;
			earnSkill[i] = firstearnskill[i];
		}
		for (int i = 0; i < 5; ++i) {
			koftypeBuilding[i] = 0.5f;
			earnBuildingtype[i] = 0;
		}
		controller.diamond += 300;
		controller.peopleCount = peopleCountforplanet[currentPlanet];
		checkPerSec();
		prestigeAccept[currentPlanet] = 1;
		// Hides all ten decorations and all ten figures to match the reset counts.
		for (int i = 0; i < 10; ++i) {
			onlyPlanet.gameObject.transform.GetChild(0).GetChild(0).GetChild(i).gameObject.SetActive(false);
		}

		for (int i = 0; i < 10; ++i) {
			peoplePool.gameObject.transform.GetChild(i).gameObject.SetActive(false);
		}
		tutorialAchived("prestige_" + currentPlanet, "Completed_prestige_" + currentPlanet, "1");
	}

}
