/*
 * Holds the static coin, income, diamond and people counts that other scripts read and change,
 * saves three of them, and turns swipes into coins. A drag that begins on this object claims one
 * pointer. Each swipe step pays a fifth of coinPerSec, advances type-0 tasks and launches the next
 * label from a pool of 20 created in Start. Holding the drag also counts seconds for type-5 tasks,
 * and lifting the pointer resets those. KMBMaker formats the large numbers shown across the game.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System;

public class controller : MonoBehaviour , IBeginDragHandler , IPointerDownHandler , IPointerUpHandler , IDragHandler
{

    public static double peopleCount = 0f;

    /// <summary>
    /// Not written by savechek, unlike coin, diamond and peopleCount.
    /// </summary>
    public static double coinPerSec = 1f;

    public static double coin = 0f;

    public static double diamond = 100f;

    Vector2 startPos, currentVec;

    public GameObject hide;

    public Text cointxt,coin2txt,coinPerSectxt;

    public GameObject clickParent;
    public GameObject clickTextPrefab;
    /// <summary>
    /// Filled in Start; clickNum walks 0 to 19 and wraps, reusing the oldest label.
    /// </summary>
    private clickObj[] clickTextPool = new clickObj[20];
    private int clickNum;

    /// <summary>
    /// Only the pointer that began the drag is followed; the others are ignored until it lifts.
    /// </summary>
    int pointerID;
    bool touched;

    public void Awake()
    {
        if (PlayerPrefs.HasKey("svv"))
        {
            // Same hex-of-UTF-8 JSON format as the other saves, under its own key.
            loadedData = PlayerPrefs.GetString("svv");
            int numberChars = loadedData.Length;
            byte[] bytes = new byte[numberChars / 2];
            for (int i = 0; i < numberChars; i += 2)
            {
                bytes[i / 2] = Convert.ToByte(loadedData.Substring(i, 2), 16);
            }
            loadedData = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            svv = JsonUtility.FromJson<Save>(loadedData);
            peopleCount = svv.peopleCount;
            coin = svv.coin;
            diamond = svv.diamond;
        }
    }

    public void savechek()
    {
        svv.peopleCount = peopleCount;
        svv.coin = coin;
        svv.diamond = diamond;
        string json = JsonUtility.ToJson(svv);
        json = BitConverter.ToString(System.Text.Encoding.UTF8.GetBytes(json));
        PlayerPrefs.SetString("svv", json.Replace("-", ""));
    }

    private string loadedData;
    [Serializable]
    public class Save
    {
        public double peopleCount;
        public double coin;
        public double diamond;
    }
    private Save svv = new Save();

    // Unity sends OnPointerUp only to an object that takes OnPointerDown.
    public void OnPointerDown(PointerEventData eventData)
    {
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        // A second finger cannot take over while one is already dragging.
        if (!touched)
        {
            startPos = eventData.position;
            touched = true;
            pointerID = eventData.pointerId;
            for(int i = 0; i < 3; i++)
            {
                // Task type 5 counts seconds of holding, and is started only for tasks not yet
                // complete.
                if (menu.typeTask[i] == 5 && menu.sumNow[i] < menu.summaMax[i])
                {
                    StartCoroutine("updateTypeTask", i);
                }
            }
        }
    }
    IEnumerator updateTypeTask(int index)
    {
        // Adds one per second for up to 60 seconds; lifting the finger can stop it earlier.
        for(int i = 0; i < 60; i++)
        {
            yield return new WaitForSeconds(1f);
            menu.sumNow[index]++;
        }
        StopCoroutine("updateTypeTask");
    }


    public void OnDrag(PointerEventData eventData)
    {
        if (eventData.pointerId == pointerID)
        {
            currentVec = eventData.position;
            // Pays once the finger has moved more than 180 pixels, then resets the reference, so a
            // long swipe pays several times.
            if (Vector2.Distance(currentVec, startPos) > 180f)
            {
                startPos = eventData.position;
                // For example, at 10 coins per second each step pays 2 coins.
                coin += (0.2 * coinPerSec);
                for (int i = 0; i < 3; i++)
                {
                    if (menu.typeTask[i] == 0)
                    {
                        menu.sumNow[i] += (float)(0.2 * coinPerSec);
                    }
                }
                // Labels are reused in order: with 20 in the pool, the 21st payout restarts the
                // first one.
                clickTextPool[clickNum].StartMotion();
                clickNum = clickNum == clickTextPool.Length - 1 ? 0 : clickNum + 1;
            }
            // Screen coordinates minus half the screen size give an offset from the centre: on a
            // 1080 by 1920 screen, a touch at (540, 960) gives (0, 0).
            Vector2 pos = new Vector2(eventData.position.x - UnityEngine.Screen.width / 2, eventData.position.y - UnityEngine.Screen.height / 2);
            hide.GetComponent<RectTransform>().anchoredPosition = pos;
        }
    }

    public void Start()
    {
        for (int i = 0; i < clickTextPool.Length; i++)
        {
            clickTextPool[i] = Instantiate(clickTextPrefab, clickParent.transform).GetComponent<clickObj>();
        }
    }

    public void Update()
    {
        // Saves every frame, so coins earned anywhere are stored.
        savechek();
        coin2txt.text = KMBMaker(coin);
        cointxt.text = KMBMaker(coin);
        if (menu.lang == 0)
        {
            coinPerSectxt.text = KMBMaker(coinPerSec) + " / SEC";
        }
        else
        {
            coinPerSectxt.text = KMBMaker(coinPerSec) + " / СЕК";
        }
    }

    /// <summary>
    /// Divides by the largest power of 1000 that fits, truncates to two decimals and adds a suffix:
    /// 1234567 becomes 1.234567, then 123.4567, then 123, then 1.23M. Values below 1000, negatives
    /// included, get no suffix, and values from 1E+84 up use az.
    /// </summary>
    public static string KMBMaker(double num)
    {
        double scaled;
        string suffix;
        if (num < 1000.0)
        {
            scaled = num;
            // The int cast drops digits instead of rounding: 999.999 shows as 999.99.
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "";
        }
        else if (num < 1000000.0)
        {
            scaled = num / 1000.0;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "K";
        }
        else if (num < 1000000000.0)
        {
            scaled = num / 1000000.0;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "M";
        }
        else if (num < 1000000000000.0)
        {
            scaled = num / 1000000000.0;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "B";
        }
        else if (num < 1E+15)
        {
            scaled = num / 1000000000000.0;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "T";
        }
        else if (num < 1E+18)
        {
            scaled = num / 1E+15;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "aa";
        }
        else if (num < 1E+21)
        {
            scaled = num / 1E+18;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "ab";
        }
        else if (num < 1E+24)
        {
            scaled = num / 1E+21;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "ac";
        }
        else if (num < 1E+24)
        {
            scaled = num / 1E+21;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "ad";
        }
        else if (num < 1E+27)
        {
            scaled = num / 1E+24;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "ae";
        }
        else if (num < 1E+27)
        {
            scaled = num / 1E+24;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "af";
        }
        else if (num < 1E+30)
        {
            scaled = num / 1E+27;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "ag";
        }
        else if (num < 1E+33)
        {
            scaled = num / 1E+30;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "ah";
        }
        else if (num < 1E+36)
        {
            scaled = num / 1E+33;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "ai";
        }
        else if (num < 1E+39)
        {
            scaled = num / 1E+36;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "aj";
        }
        else if (num < 1E+42)
        {
            scaled = num / 1E+39;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "ak";
        }
        else if (num < 1E+45)
        {
            scaled = num / 1E+42;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "al";
        }
        else if (num < 1E+48)
        {
            scaled = num / 1E+45;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "am";
        }
        else if (num < 1E+51)
        {
            scaled = num / 1E+48;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "an";
        }
        else if (num < 1E+54)
        {
            scaled = num / 1E+51;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "ao";
        }
        else if (num < 1E+57)
        {
            scaled = num / 1E+54;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "ap";
        }
        else if (num < 1E+60)
        {
            scaled = num / 1E+57;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "aq";
        }
        else if (num < 1E+63)
        {
            scaled = num / 1E+60;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "ar";
        }
        else if (num < 1E+66)
        {
            scaled = num / 1E+63;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "as";
        }
        else if (num < 1E+69)
        {
            scaled = num / 1E+66;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "at";
        }
        else if (num < 1E+72)
        {
            scaled = num / 1E+69;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "au";
        }
        else if (num < 1E+75)
        {
            scaled = num / 1E+72;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "av";
        }
        else if (num < 1E+78)
        {
            scaled = num / 1E+75;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "aw";
        }
        else if (num < 1E+81)
        {
            scaled = num / 1E+78;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "ax";
        }
        else if (num < 1E+84)
        {
            scaled = num / 1E+81;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "ay";
        }
        else
        {
            scaled = num / 1E+84;
            scaled = (double)((int)(scaled * 100.0)) / 100f;
            suffix = "az";
        }
        return scaled.ToString() + suffix;
    }


    public void OnPointerUp(PointerEventData eventData)
    {
        // Other fingers lifting do not end the drag.
        if (eventData.pointerId == pointerID)
        {
            touched = false;
            for (int i = 0; i < 3; i++)
            {
                // Completed type-5 tasks keep their progress; unfinished ones restart from zero.
                if (menu.typeTask[i] == 5 && menu.sumNow[i] < menu.summaMax[i])
                {
                    menu.sumNow[i] = 0;
                    // Stopping by name ends every running updateTypeTask on this object.
                    StopCoroutine("updateTypeTask");
                }
            }
        }
    }
}
