/*
 * Runs rewarded video ads and pays the bonuses they grant, and keeps the passive-income timer and
 * the ad count saved. Start registers this object for ad callbacks. checkAds may offer a coin
 * reward, and smotr records which reward was picked before showing the ad. onRewardedVideoFinished
 * then pays it. The static timer feeds the passivebonus coroutine, which adds coinPerSec each
 * second while time remains, and Update saves and refreshes the panel text every frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;
using System;

public class Ads : MonoBehaviour , IRewardedVideoAdListener
{

    public GameObject adsbttn;
    public GameObject adspnl;

    public Text[] textinpnl;

    public AudioClip zvuki;
    public AudioSource audioforzvuk;

    public Slider slider;
    /// <summary>
    /// Seconds of passive income left; ads add to it up to 21600, and passivebonus counts it down
    /// by one each second.
    /// </summary>
    public static float timer;
    public Text timertxt;

    public Text diamondtxt;
    /// <summary>
    /// Ads watched toward the diamond reward; drives the slider and the passive panel text.
    /// </summary>
    public static int countAds;
    public Text[] passivepnltxt;

    /// <summary>
    /// Diamonds paid when countAds reaches 6; grows by 5 after each payout.
    /// </summary>
    public double diamondGet = 40f;

    public void Awake()
    {
        if (PlayerPrefs.HasKey("sva"))
        {
            loadedData = PlayerPrefs.GetString("sva");
            // The save is JSON turned into UTF-8 bytes and written as two hex digits per byte, so
            // each pair of characters is parsed back in base 16 before the JSON is read.
            int numberChars = loadedData.Length;
            byte[] bytes = new byte[numberChars / 2];
            for (int i = 0; i < numberChars; i += 2)
            {
                bytes[i / 2] = Convert.ToByte(loadedData.Substring(i, 2), 16);
            }
            loadedData = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            // Loading in Awake puts the static values in place before the first Update, which
            // saves and would otherwise overwrite the stored data with defaults.
            sva = JsonUtility.FromJson<Save>(loadedData);
            timer = sva.timer;
            diamondGet = sva.diamondGet;
            countAds = sva.countAds;
        }
    }

    public void savechek()
    {
        sva.timer = timer;
        sva.diamondGet = diamondGet;
        sva.countAds = countAds;
        string json = JsonUtility.ToJson(sva);
        // BitConverter writes the bytes as hex pairs split by dashes; removing the dashes gives
        // the string Awake decodes.
        json = BitConverter.ToString(System.Text.Encoding.UTF8.GetBytes(json));
        PlayerPrefs.SetString("sva", json.Replace("-", ""));
    }

    private string loadedData;
    [Serializable]
    public class Save
    {
        public float timer;
        public double diamondGet;
        public int countAds;
    }
    private Save sva = new Save();

    void Start()
    {
        Appodeal.initialize("YOUR_APPODEAL_APP_KEY", Appodeal.REWARDED_VIDEO);
        // Registers this object as the listener, so the onRewardedVideo methods below get called.
        Appodeal.setRewardedVideoCallbacks(this);

        StartCoroutine("passivebonus");
    }

    private double summa;
    public void checkAds()
    {

        // Range(0, 2) on ints returns 0 or 1, so the offer appears about half the time, and only
        // when a video is ready.
        if (UnityEngine.Random.Range(0, 2) == 1 && Appodeal.isLoaded(Appodeal.REWARDED_VIDEO))
        {
            // The int roll is 60 to 219 seconds of income; for example, 100 at 5 coins per second
            // gives a reward of 500.
            summa = UnityEngine.Random.Range(60, 220);
            summa *= controller.coinPerSec;
            adsbttn.SetActive(true);
        }

    }

    private int reward;
    public void smotr(int index)
    {
        // Stored because the reward is paid later in onRewardedVideoFinished: 0 is the coin offer,
        // 1 doubles offline earnings, 2 adds passive time.
        reward = index;

        Appodeal.show(Appodeal.REWARDED_VIDEO);



    }

    public void openAdspnl()
    {
        adspnl.SetActive(true);
        adsbttn.SetActive(false);
    }

    public void closeAdspnl()
    {
        adspnl.SetActive(false);
        
    }

    public void Update()
    {
        savechek();
        // Entries 0, 1 and 3 come from the language table and entry 2 shows the reward, so
        // textinpnl needs at least four items.
        for (int i = 0; i < 4; i++)
        {
            if (i != 2)
            {
                textinpnl[i].text = Languages.adsWords[menu.lang, i];
            }
            else
            {
                textinpnl[i].text = controller.KMBMaker(summa);
            }
        }

        slider.value = countAds;
        for(int i = 0; i < passivepnltxt.Length; i++)
        {
            // Entry 3 shows table text 4 until six ads have been watched, then text 3.
            if(i == 3)
            {
                if(countAds >= 6)
                {
                    passivepnltxt[i].text = Languages.adspnlWords[menu.lang, i];
                }
                else
                {
                    passivepnltxt[i].text = Languages.adspnlWords[menu.lang, i + 1];
                }
            }
            else
            {
                passivepnltxt[i].text = Languages.adspnlWords[menu.lang, i];
            }
        }
        // Whole minutes, truncated: 3599 seconds shows 59 min.
        timertxt.text = (int)(timer / 60) + " min";
        diamondtxt.text = diamondGet + "";
    }

    public void onRewardedVideoLoaded(bool isPrecache)
    {
        print("Video loaded");
    }

    public void onRewardedVideoFailedToLoad()
    {

        print("Video failed");
    }

    public void onRewardedVideoShown()
    {

        print("Video shown");
    }

    public void onRewardedVideoClosed(bool finished)
    {

        print("Video closed");
    }

    public void onRewardedVideoFinished(double amount, string name)
    {
        if (reward == 0)
        {
            controller.coin += summa;
            if (menu.zvukbool == true)
            {
                audioforzvuk.clip = zvuki;
                audioforzvuk.Play();
            }
            // Only the coin offer closes the panel here.
            adspnl.SetActive(false);
        }
        else if (reward == 1)
        {
            // Offline time is capped at 28800 seconds; for example, 3600 seconds at 2 coins per
            // second pays 3600 × 2 × 2 = 14400.
            if (menu.ts.TotalSeconds > 28800)
            {
                controller.coin += (28800 * controller.coinPerSec) * 2;
            }
            else
            {
                controller.coin += (menu.ts.TotalSeconds * controller.coinPerSec) * 2;
            }
            if (menu.zvukbool == true)
            {
                audioforzvuk.clip = zvuki;
                audioforzvuk.Play();
            }
        }
        else if (reward == 2)
        {
            countAds++;
            timer += 3600;
            // Each ad adds an hour, up to six hours in total.
            if (timer >= 21600)
                timer = 21600;
            // Equality means the diamonds are paid only on the sixth ad, not on later ones.
            if (countAds == 6)
            {
                controller.diamond += diamondGet;
                diamondGet += 5f;
                if (menu.zvukbool == true)
                {
                    audioforzvuk.clip = zvuki;
                    audioforzvuk.Play();
                }
            }
        }
    }

    public void onRewardedVideoExpired()
    {

        print("Video expired");
    }

    IEnumerator passivebonus()
    {
        while (true)
        {
            if (timer > 0)
            {
                // Waits before paying, so the first coin arrives a second after time is granted.
                yield return new WaitForSeconds(1);
                timer--;
                controller.coin += controller.coinPerSec;
            }else{
                yield return new WaitForSeconds(1);
            }
        }
    }
}
