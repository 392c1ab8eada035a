/*
 * Tracks a shared damage target: each second health falls and total damage rises by dmg, and that
 * total is spent on five damage upgrades. The state is static, so damageController can add swipe
 * damage to it. Awake keeps the Inspector costs and bonuses, then loads the hex-encoded JSON save.
 * Update saves every frame and redraws the stats and shop rows.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Text;

public class austeroid : MonoBehaviour
{
    public static double maxHealth = 10000000000000d;
    /// <summary>
    /// Total damage dealt, which also serves as the currency for upgrades.
    /// </summary>
    public static double dmgall = 0f;
    public Color[] colors;
    public static double health = maxHealth;
    public GameObject shoppnl;
    public Text dmgpersectxt;
    public Text dmgalltxt;
    public Slider dmgslider;
    public Text dmgoffmaxtxt;

    public Image[] buyimg;

    public Text[] costdmgtxt;
    public Text[] namedmgtxt;
    public Text[] descdmgtxt;
    public Text[] plusdmgtxt;
    public Text[] lvldmgtxt;

    public double[] costdmg;
    public double[] plusdmg;
    public static double dmg = 1f;

    private int[] lvldmg = new int[5];
    private double[] firstcostdmg = new double[5];
    private double[] firstplusdmg = new double[5];

    public void Awake()
    {
        // Copied before loading, so these arrays keep the Inspector values rather than the saved
        // ones; costdmg and plusdmg must hold at least five items.
        for (int i = 0; i < 5; i++)
        {
            firstcostdmg[i] = costdmg[i];
            firstplusdmg[i] = plusdmg[i];
        }
        if (PlayerPrefs.HasKey("svau"))
        {
            loadedData = PlayerPrefs.GetString("svau");
            int numberChars = loadedData.Length;
            byte[] bytes = new byte[numberChars / 2];
            for (int i = 0; i < numberChars; i += 2)
            {
                bytes[i / 2] = Convert.ToByte(loadedData.Substring(i, 2), 16);
            }
            loadedData = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            sva = JsonUtility.FromJson<Save>(loadedData);
            maxHealth = sva.maxHealth;
            health = sva.health;
            dmgall = sva.dmgall;
            dmg = sva.dmg;
            for (int i = 0; i < 5; i++)
            {
                lvldmg[i] = sva.lvldmg[i];
                costdmg[i] = sva.costdmg[i];
                plusdmg[i] = sva.plusdmg[i];
            }
        }
    }

    public void savechek()
    {
        sva.maxHealth = maxHealth;
        sva.health = health;
        sva.dmgall = dmgall;
        sva.dmg = dmg;
        for (int i = 0; i < 5; i++)
        {
            sva.lvldmg[i] = lvldmg[i];
            sva.costdmg[i] = costdmg[i];
            sva.plusdmg[i] = plusdmg[i];
        }
        string json = JsonUtility.ToJson(sva);
        json = BitConverter.ToString(System.Text.Encoding.UTF8.GetBytes(json));
        PlayerPrefs.SetString("svau", json.Replace("-", ""));
    }

    private string loadedData;
    [Serializable]
    public class Save {
        public double maxHealth;
        public double health;
        public double dmgall;
        public double dmg;
        public int[] lvldmg = new int[5];
        public double[] costdmg = new double[5];
        public double[] plusdmg = new double[5];
    }
    private Save sva = new Save();

    private void Start()
    {
        StartCoroutine("dmgperseccor");
    }

    private void Update()
    {
        savechek();
        // Language 0 gets the English label; any other index gets the Cyrillic one.
        if (menu.lang == 0)
        {
            dmgpersectxt.text = controller.KMBMaker(dmg) + "/ SEC";
        }
        else
        {
            dmgpersectxt.text = controller.KMBMaker(dmg) + "/ СЕК";
        }
        dmgalltxt.text = controller.KMBMaker(dmgall);

        // Fraction of health left: 5e12 of 1e13 gives 0.5.
        dmgslider.value = (float)(health / maxHealth);
        dmgoffmaxtxt.text = controller.KMBMaker(health) + " / " + controller.KMBMaker(maxHealth);

        for (int i = 0; i < 5; i++)
        {
            costdmgtxt[i].text = controller.KMBMaker(costdmg[i]);
            lvldmgtxt[i].text = "LV " + lvldmg[i];
            plusdmgtxt[i].text = "+" + controller.KMBMaker(plusdmg[i]);
            namedmgtxt[i].text = Languages.namedmgWord[menu.lang, i];
            descdmgtxt[i].text = Languages.descdmgWord[menu.lang, i];
            // colors[1] shows unless dmgall is strictly greater than the cost.
            if (costdmg[i] >= dmgall)
            {
                buyimg[i].color = colors[1];
            }
            else
            {
                buyimg[i].color = colors[0];
            }
        }

    }

    IEnumerator dmgperseccor()
    {
        while (true)
        {
            // Damage is applied before the first wait, so the first tick lands as soon as the
            // coroutine starts.
            dmgall += dmg;
            health -= dmg;
            yield return new WaitForSeconds(1f);
        }
    }

    public void buydamage(int index)
    {
        // The cost is spent from the damage dealt.
        if (costdmg[index] <= dmgall)
        {
            dmgall -= costdmg[index];
            dmg += plusdmg[index];
            lvldmg[index]++;
            // The next bonus is 1.15 per level and the cost triples: cost 100 at level 0 becomes
            // 300 with bonus 1.15, and the next purchase makes it 900 with bonus 2.3.
            plusdmg[index] = 1.15 * lvldmg[index];
            costdmg[index] *= 3;
        }
    }
    public void shopOpen()
    {
        shoppnl.SetActive(true);
    }
    public void shopClose()
    {
        shoppnl.SetActive(false);
    }
}
