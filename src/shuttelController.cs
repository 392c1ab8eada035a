using Assets.SimpleAndroidNotifications;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using AppodealAds.Unity.Api;

/// <summary>
/// Runs an expedition from menu.currentPlanet to the next planet, plus the upgrade shop, the save,
/// galaxy panels and prestige. planets, planetPos, rotX and galaxypanels are indexed up to
/// currentPlanet+1.
/// </summary>
public class shuttelController : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public GameObject austeroid;
    public GameObject austeroidbttn;
    bool camerausteroidGo = false; //переход камеры на астероид
    bool camerausteroidBack = false; //переход камеры с астероида обратно
    public GameObject canvasAusteroid; //канвас, куда попадаем при клике на астероид
    public GameObject textpnl; //панелька с текстом при последней планете
    public GameObject[] HUDbttns; //кнопки hud
    public GameObject prestigebttn; //кнопка престижа
    public GameObject prestigepnl; // панель с престижем
    public Text[] prestigetxt; //текст престижа
    public Color[] colorsBttn; //цвета кнопок для окраски
    public Text teachtxt; //текст обучения
    public GameObject teachpnl; //панель обучения
    bool teach; //один раз под разок чтобы обучение срабатывало
    public Text bestscoretxt; // лучший скор при полете 
    public GameObject bestscoreobj; // объект показывающий лучший скор при полетах
    public GameObject[] galaxypanels; //панельки с планетами
    public GameObject[] planets; //сами планетки
    int UnlockPlanet; // на какой последней планетке мы были
    public GameObject galaxyCanvas; //галактика канваса
    public Slider[] sliders; //слайдер топлива и красной зоны
    public GameObject[] HUDshuttleCanvas; // обьекты hud шатла
    public GameObject shopShuttle; //магазин шатла
    public GameObject shuttleBar; //шкала шатла
    public GameObject exploreBttn; //кнопка исследования
    public Text upgradeShuttletxt; //улучшения шатла
    public Text exploreretxt; //эксплорер текст
    public Text kmtxt; //кмметры текст
    public GameObject[] bttnsUpgardes; //кнопки улучшений, чтобы красить
    public Text[] nameUpgradestxt; //названия улучшений
    public Text[] descUpgradestxt; //описания улучшения всех 4 штук
    public Text[] costUpgradestxt; //стоимость улучшения
    public Text[] lvlUpgradestxt; //лвл улучшения
    public Text[] charactertxt; //характеристики на отображение просто в магазин (информация)
    public double[] costUpgrades; //цена улучшений (переменая для нажатия) 
    public int[] lvlUpgrades; // лвл улучшения (переменная для нажатия)
    public GameObject camcontpnl; //камера контрол панель
    public GameObject camObj; // только положение камеры в нужную точку фиксированно (обычно над шатлом)
    public GameObject shuttle; //шатл
    public Vector3[] planetPos; // позиции планет relative (обычные ьто localposition)
    public Quaternion[] rotX; // повороты планет
    private float fuelnow; // текущее топливо
    /// <summary>
    /// These defaults apply only when no save exists; Awake overwrites them from it.
    /// </summary>
    private float volumeFuel = 180f; // объем топлива
    private float Speed = 0.0001f; //скорость
    private float SpeedNow; //текущая скорость, изначально = 0
    private float expenseFuel = 0.5f; //расход топлива
    private double km = 0f; //кмметры
    private double bestkm = 0f; //лучший результат за поездку
    private float acceleration = 0.000030f; //ускорение
    private float redZoneStep = 0.01f; //на сколько меняется красная зона при нажатии, зависит от текущей планеты
    private float redZone; //красная зона
    /// <summary>
    /// The save is hex text, two characters per byte, of UTF-8 JSON written by savechek. An
    /// odd-length or non-hex string throws here.
    /// </summary>
    public void Awake()
    {
        if (PlayerPrefs.HasKey("svm"))
        {
            loadedData = PlayerPrefs.GetString("svm");
            int len = loadedData.Length;
            byte[] result = new byte[len / 2];
            for (int i = 0; i < len; i += 2)
            {
                result[i / 2] = System.Convert.ToByte(loadedData.Substring(i, 2), 16);
            }
            loadedData = System.Text.Encoding.UTF8.GetString(result, 0, result.Length);
            svm = JsonUtility.FromJson<Save>(loadedData);
            UnlockPlanet = svm.UnlockPlanet;
            // costUpgrades and lvlUpgrades must hold at least 4 entries, as in Save.
            for (int i = 0; i < 4; i++)
            {
                costUpgrades[i] = svm.costUpgrades[i];
                lvlUpgrades[i] = svm.lvlUpgrades[i];
            }
            volumeFuel = svm.volumeFuel;
            Speed = svm.Speed;
            expenseFuel = svm.expenseFuel;
            acceleration = svm.acceleration;
            bestkm = svm.bestkm;
            teach = svm.teach;
        }
        // Red zone gain per held frame grows with the current planet: planet 0 gives 0.01, planet
        // 2 gives 0.03. This also runs without a save, so menu.currentPlanet must be set before
        // this Awake.
        redZoneStep = 0.01f * (menu.currentPlanet + 1);
    }
    /// <summary>
    /// One Save object is refilled on every savechek call.
    /// </summary>
    private Save svm = new Save();

    /// <summary>
    /// JsonUtility matches fields by name, so renaming one drops its saved value and the field
    /// keeps its default on the next load.
    /// </summary>
    [System.Serializable]
    public class Save
    {
        public int UnlockPlanet;
        public double[] costUpgrades = new double[4];
        public int[] lvlUpgrades = new int[4];
        public float volumeFuel;
        public float Speed;
        public float expenseFuel;
        public float acceleration;
        public double bestkm;
        public bool teach;
    }
    /// <summary>
    /// Called every frame from Update, so upgrades, unlocks and the tutorial flag are stored
    /// without any explicit save.
    /// </summary>
    public void savechek() //saving
    {
        svm.UnlockPlanet = UnlockPlanet;
        for (int i = 0; i < 4; i++)
        {
            svm.costUpgrades[i] = costUpgrades[i];
            svm.lvlUpgrades[i] = lvlUpgrades[i];
        }
        svm.volumeFuel = volumeFuel;
        svm.Speed = Speed;
        svm.expenseFuel = expenseFuel;
        svm.acceleration = acceleration;
        svm.bestkm = bestkm;
        svm.teach = teach;

        // BitConverter gives pairs like "7B-22"; removing the dashes leaves exactly two hex
        // characters per byte, which Awake relies on.
        string json = System.BitConverter.ToString(System.Text.Encoding.UTF8.GetBytes(JsonUtility.ToJson(svm)));
        PlayerPrefs.SetString("svm", json.Replace("-", ""));
    }

    public void OnPointerDown(PointerEventData eventData) //нажатие тача
    {
        // A second finger is ignored until the first lifts. The first press also closes the
        // tutorial panel.
        if (!touched)
        {
            touched = true;
            pointerID = eventData.pointerId;
            teachpnl.SetActive(false);
        }
    }

    public void OnPointerUp(PointerEventData eventData) //отпускание тача
    {
        if (eventData.pointerId == pointerID)
        {
            touched = false;
        }
    }

    private void Start()
    {
        // Enables planets 0..UnlockPlanet, so planets needs at least UnlockPlanet+1 entries.
        for (int i = 0; i <= UnlockPlanet; i++) { planets[i].SetActive(true); } //включение всех открытых планет при старте
        UpdatePlanetpnls(); //апдейтинг панелек с планетами
    }
    private string loadedData;
    bool touched = false; //был ли жмак

    int pointerID; // id пальца
    bool moveShuttle =false; //летит ли шатл
    bool camBack; //движение камеры назад
    bool shuttleBoom; //гамоверка от красной зоны
    private void Update()
    {
        savechek();
        if (touched) //при нажатии
        {
            // At a red zone of 0.873 or more, fuel burns at a third, acceleration doubles and
            // braking halves.
            if (redZone >= 0.873f) //если в красной зоне, то расход топлива в 3 раза меньше обычного
            {
                // Fuel is spent per frame, not per second: 180 fuel at 0.5 per frame lasts 360
                // held frames.
                fuelnow -= expenseFuel / 3f;

            }
            else
            {
                fuelnow -= expenseFuel; // если норм отнимаем топливо
            }


            // StartCoroutine runs fuelemptycor up to its first yield at once, so fuelEmpty is
            // already true on the next frame; it starts only in flight, so once per flight.
            if (fuelnow <= 0f && !fuelEmpty && moveShuttle) //если топлива нет и экспедиция не закончилась
            {

                moveShuttle = false;
                if (km > bestkm) // если полученный километраж больше лучшего сохраняем
                {
                    bestkm = km;
                }
                StartCoroutine("fuelemptycor");
            }
            // Speed grows only while below Speed, and one step can pass it by at most one
            // increment.
            if (SpeedNow < Speed)
            {
                if (redZone >= 0.873f)
                {
                    SpeedNow += acceleration * 2f; //разгон в красной зоне
                }
                else
                {
                    SpeedNow += acceleration; //разгон
                }


            }

            // At planet 0, holding from an empty red zone reaches 1 after 100 frames.
            redZone += redZoneStep; //прибавление к красной зоне
            // shuttleBoom is set at the start of shuttleboomienum, and it starts only in flight, so
            // one explosion sequence runs per flight.
            if (redZone >= 1f && !shuttleBoom && moveShuttle) //проверка, не взорвался ли уже шатл
            {

                moveShuttle = false;
                if (km > bestkm) //аналогично прошлому
                {
                    bestkm = km;
                }
                StartCoroutine("shuttleboomienum");
            }





        }
        else //если не нажат
        {
            // Braking can leave SpeedNow slightly below zero; Vector3.Lerp clamps t, so the
            // shuttle then just stays put.
            if(SpeedNow >= 0f) //если скорость не меньше нуля, тормозить
            {
                if (redZone >= 0.873f)
                {
                    SpeedNow -= acceleration / 3f;
                }
                else
                {
                    SpeedNow -= acceleration / 1.5f;
                }
            }
            if (redZone >= 0f) //если красная зона больше нуля снижать
            {
                // Released, the zone falls by 0.003 less than it rises: 0.007 per frame at planet
                // 0.
                redZone -= redZoneStep - 0.003f;
            }


        }

        // Distance covered: planet gap minus distance still to go, e.g. a gap of 10 with 4 left
        // gives 6.
        km = Vector3.Distance(planets[menu.currentPlanet].transform.position, planets[menu.currentPlanet + 1].transform.position) - Vector3.Distance(shuttle.transform.position, planets[menu.currentPlanet + 1].transform.position);
        //расстояние между планетами минус расстояние от шатла до планеты к которой летишь

        kmtxt.text = controller.KMBMaker(km) + " km"; //вывод на экран километров
        upgradeShuttletxt.text = Languages.menuWord[menu.lang, 20] ?? ""; // обозначение кнопок на всякий случай
        exploreretxt.text = Languages.menuWord[menu.lang, 19] ?? ""; //слово экспедиция для кнопки в галактике

        // startUnlock keeps unlockplanet from starting again while it runs.
        if (Vector3.Distance(shuttle.transform.position, planets[menu.currentPlanet + 1].transform.position) < 0.4f && !startUnlock) //если долетели до планеты ближе чем на 0.4
        {

            moveShuttle = false;
            StartCoroutine("unlockplanet"); //захват новой планеты
        }

        if (moveShuttle) //если мы на экспедиции уже
        {
            // Each frame moves the fraction SpeedNow of the remaining distance, e.g. 0.01 covers
            // 1% of what is left. The approach slows near the target and never lands exactly,
            // hence the 0.4 arrival radius.
            shuttle.transform.localPosition = Vector3.Lerp(shuttle.transform.localPosition, planetPos[menu.currentPlanet + 1], SpeedNow);
            
            shuttle.transform.localRotation = Quaternion.Euler(0f, rotX[menu.currentPlanet + 1].eulerAngles.y, 0f); // поворот локальный по оси игрик относится к поворотам в локал пространстве
            Vector3 camObjpos = new Vector3(shuttle.transform.position.x, shuttle.transform.position.y, shuttle.transform.position.z - 21.5f); // исходная точка камеры в экспедиции
            camObj.transform.position = Vector3.Lerp(camObj.transform.position, camObjpos, Time.deltaTime * 5); // лерп камеры в одну из этой точки


        }
        else
        {
            // Panels are refreshed every frame only while no flight is in progress.
            UpdatePlanetpnls(); //апдейтинг панелей с планетами
        }

        if (camBack)
        {
            Vector3 camObjpos = new Vector3(camObj.transform.position.x, -1f, shuttle.transform.localPosition.z - 7f); //камера снижается после экспедиции
            camObj.transform.position = Vector3.Lerp(camObj.transform.position, camObjpos, Time.deltaTime * 2);
        }

        // Fuel bar as a fraction of the tank: 90 of 180 gives 0.5.
        sliders[0].value = fuelnow / volumeFuel;  //апдейтинг слайдера на топливо
        sliders[1].value = redZone; //апдейтинг слайдера на красную зону

        for (int i = 0; i < galaxypanels.Length; i++)
        {
            // Panels are reset to a 20 degree tilt every frame, whatever their parents do.
            galaxypanels[i].transform.rotation = Quaternion.Euler(20f, 0f, 0f); //развернуть панели с планетами 
        }
        bestscoreobj.transform.rotation = Quaternion.Euler(20f, 0f, 0f); //развернуть панели лучшего км

        for (int i = 0; i < 4; i++)
        {
            nameUpgradestxt[i].text = Languages.nameUpgShuttleWord[menu.lang, i]; // название улучшения
            descUpgradestxt[i].text = Languages.descUpgShuttleWord[menu.lang, i]; // описание улучшения
            costUpgradestxt[i].text = controller.KMBMaker(costUpgrades[i]) ?? ""; // стоимость улучшения
            if (menu.lang == 0)
            {
                lvlUpgradestxt[i].text = "LV: " + lvlUpgrades[i];  //lvl
            }
            else
            {
                lvlUpgradestxt[i].text = "УР: " + lvlUpgrades[i];  //lvl russ
            }
            // colorsBttn[1] marks upgrades costing at least the current coins; colorsBttn[0] marks
            // the rest.
            if (costUpgrades[i] >= controller.coin) //если стоимость улучшения >= денег, то кнопка меняет цвет
            {
                bttnsUpgardes[i].GetComponent<Image>().color = colorsBttn[1];

            }
            else
            {
                bttnsUpgardes[i].GetComponent<Image>().color = colorsBttn[0];
            }

        }
        //вывод на экран характеристик для информации
        charactertxt[0].text = controller.KMBMaker(volumeFuel) ?? "";
        // Speed and acceleration are tiny, so they are shown multiplied by a million: 0.0001 reads
        // as 100 and 0.00003 as 30.
        charactertxt[1].text = controller.KMBMaker(Speed*1000000) ?? "";
        charactertxt[2].text = controller.KMBMaker(expenseFuel) ?? "";
        charactertxt[3].text = controller.KMBMaker(acceleration*1000000) ?? "";
        // When the next planet is already unlocked, the expedition button is hidden and menuWord
        // entry 24 is shown instead.
        if (menu.currentPlanet+1 == UnlockPlanet) //если мы на последней планете, то кнопка экспедиции скрывается и выводится текст
        {
            exploreBttn.SetActive(false);
            textpnl.SetActive(true);
            textpnl.GetComponent<Text>().text = Languages.menuWord[menu.lang, 24];
        }
        else
        {
            exploreBttn.SetActive(true);
            textpnl.SetActive(false);
        }
        //вывод текста с престижем
        prestigetxt[0].text = Languages.prestigeWord[menu.lang, 0];
        prestigetxt[6].text = Languages.prestigeWord[menu.lang, 0];
        prestigetxt[1].text = Languages.prestigeWord[menu.lang, 1] + Languages.planetsnameWord[menu.lang, menu.currentPlanet] + "\n" + Languages.prestigeWord[menu.lang, 2];
        prestigetxt[2].text = Languages.prestigeWord[menu.lang, 3];
        prestigetxt[3].text = Languages.prestigeWord[menu.lang, 4];
        prestigetxt[4].text = Languages.prestigeWord[menu.lang, 5];
        // The displayed prestige multiplier is 4 per planet index plus one: planet 2 shows x12.
        prestigetxt[5].text = "x" + (4 * (menu.currentPlanet + 1)) + Languages.prestigeWord[menu.lang, 6];

        if (camerausteroidGo) //если камера пошла на астероид
        {

            Vector3 camObjpos = new Vector3(austeroid.transform.position.x, austeroid.transform.position.y - 1.1f, austeroid.transform.position.z - 20.5f);
            camObj.transform.position = Vector3.Lerp(camObj.transform.position, camObjpos, Time.deltaTime * 5);

        }
        if (camerausteroidBack)//если камера возвращается с астероида
        {
            Vector3 camObjpos = new Vector3(camObj.transform.position.x, -1f, austeroid.transform.localPosition.z - 7f);
            camObj.transform.position = Vector3.Lerp(camObj.transform.position, camObjpos, Time.deltaTime * 2);
        }
    }
    /// <summary>
    /// Shows panels 0..currentPlanet+1 and hides child 2 on each. Child 2 is shown on the next
    /// panel only when it is unlocked; otherwise that panel is hidden. galaxypanels needs
    /// currentPlanet+2 entries.
    /// </summary>
    public void UpdatePlanetpnls()
    {
        for (int i = 0; i <= menu.currentPlanet+1; i++)
        {
            galaxypanels[i].SetActive(true);
            galaxypanels[i].gameObject.transform.GetChild(2).gameObject.SetActive(false);
            if (UnlockPlanet == menu.currentPlanet + 1) //если следующая планета открыта, включить объект на её панельке

            {
                galaxypanels[UnlockPlanet].gameObject.transform.GetChild(2).gameObject.SetActive(true);
            }
            else if (i == menu.currentPlanet + 1 && UnlockPlanet != menu.currentPlanet + 1) //если следующая планета не открыта, выключить её панельку
                
            {
                galaxypanels[i].SetActive(false);
            }
        }
    }
    bool fuelEmpty;
    /// <summary>
    /// Ending after an empty tank: the camera eases back for 1 s, the galaxy plays its return
    /// animation, and after 1 s more the shuttle is hidden and parked at the current planet.
    /// fuelEmpty stays true until the end, blocking a restart.
    /// </summary>
    IEnumerator fuelemptycor() //топливо закончилось
    {
        fuelEmpty = true;
        shuttle.transform.GetChild(0).gameObject.SetActive(false);
        camBack = true; //камера назад
        planets[UnlockPlanet+1].SetActive(false); //выключить следующую планету
        yield return new WaitForSeconds(1f);
        UpdatePlanetpnls();
        galaxyCanvas.GetComponent<Animator>().Play("explorereEND"); //анимация возврата в галактику
        yield return new WaitForSeconds(1f);
        camBack = false; 
        camcontpnl.SetActive(true); //камера контрол панель обратно
        shuttle.transform.GetChild(0).gameObject.SetActive(true);
        bestscoreobj.SetActive(false);
        shuttle.SetActive(false);
        shuttle.transform.localPosition = planetPos[menu.currentPlanet];
        fuelEmpty = false;
        StopCoroutine("fuelemptycor");


    }
    bool startUnlock = false;
    /// <summary>
    /// Same return sequence as fuelemptycor, but first unlocks the next planet and shows shuttle
    /// child 2 during it. bestkm is cleared because it measured progress toward this planet.
    /// </summary>
    IEnumerator unlockplanet() //захват планеты
    {
        startUnlock = true;
        bestkm = 0;
        UnlockPlanet = menu.currentPlanet + 1; //последняя планетка теперь +1
        shuttle.transform.GetChild(2).gameObject.SetActive(true); //флаг
        shuttle.transform.GetChild(0).gameObject.SetActive(false); 
        camBack = true;
        yield return new WaitForSeconds(1f);
        UpdatePlanetpnls();
        galaxyCanvas.GetComponent<Animator>().Play("explorereEND");
        yield return new WaitForSeconds(1f);
        camBack = false;
        camcontpnl.SetActive(true);
        shuttle.transform.GetChild(2).gameObject.SetActive(false);
        shuttle.transform.GetChild(0).gameObject.SetActive(true);
        shuttle.SetActive(false);
        bestscoreobj.SetActive(false);
        shuttle.transform.localPosition = planetPos[menu.currentPlanet];
        startUnlock = false;
        StopCoroutine("unlockplanet");
    }

    /// <summary>
    /// Same return sequence, triggered by a full red zone, with shuttle child 1 shown instead of
    /// child 0.
    /// </summary>
    IEnumerator shuttleboomienum()
    {
        shuttleBoom = true;
        shuttle.transform.GetChild(1).gameObject.SetActive(true);
        shuttle.transform.GetChild(0).gameObject.SetActive(false);
        planets[UnlockPlanet + 1].SetActive(false);
        camBack = true;
        yield return new WaitForSeconds(1f);
        UpdatePlanetpnls();
        galaxyCanvas.GetComponent<Animator>().Play("explorereEND");
        yield return new WaitForSeconds(1f);
        camBack = false;
        camcontpnl.SetActive(true);
        shuttle.transform.GetChild(1).gameObject.SetActive(false);
        shuttle.transform.GetChild(0).gameObject.SetActive(true);
        shuttle.SetActive(false);
        shuttle.transform.localPosition = planetPos[menu.currentPlanet];
        bestscoreobj.SetActive(false);
        shuttleBoom = false;
        StopCoroutine("shuttleboomienum");
    }

    /// <summary>
    /// Starts an expedition: hides the galaxy panels, refills fuel, places the shuttle at the
    /// current planet and enables the next one.
    /// </summary>
    public void explorere() //нажатие на кнопку экспедиции
    {
        for(int i = 0; i <= UnlockPlanet; i++)
        {
            galaxypanels[i].SetActive(false);
        }
        // The best distance marker is shown only from 0.3 units up.
        if(bestkm >= 0.3f)
        {
            bestscoreobj.SetActive(true);
            Vector3 vectorposition = planets[menu.currentPlanet].transform.position - planets[menu.currentPlanet + 1].transform.position;
            // vectorposition points from the next planet back to the current one, so subtracting
            // it moves the marker toward the next: bestkm 5 puts it 5 units along the route.
            bestscoreobj.transform.position = planets[menu.currentPlanet].transform.position - vectorposition.normalized * (float)bestkm;

        }
        bestscoretxt.text = controller.KMBMaker(bestkm) + " km";
        fuelnow = volumeFuel; //залили топлива
        shuttle.SetActive(true);
        shuttle.transform.localPosition = planetPos[menu.currentPlanet]; //на позицию планетки
        shuttle.transform.localRotation = rotX[menu.currentPlanet]; //на поворот чтоб фронт видно был
        camcontpnl.SetActive(false); //откл камера контрол
        moveShuttle = true; //можно лететь

        planets[UnlockPlanet+1].SetActive(true); // вкл планетку на следующем шаге

        galaxyCanvas.GetComponent<Animator>().Play("explorerego");
        // teach is saved, so the tutorial appears on the first expedition only, across restarts.
        if(!teach)
        {
            teachpnl.SetActive(true);
            teachtxt.text = Languages.menuWord[menu.lang, 22];
            teach = true; 
        }
        if(menu.zvukbool)
        {
            audioforzvuk.clip = zvuki[1]; //аудио для кнопки
            audioforzvuk.Play();
        }
        
    }

    /// <summary>
    /// Each level costs twice the last, e.g. 100, 200, 400. A cost exactly equal to the coins still
    /// buys.
    /// </summary>
    public void buyVolumeFuel() //покупка улучшения топлива
    {
        if(costUpgrades[0] <= controller.coin)
        {
            controller.coin -= costUpgrades[0]; //отняли деньги
            volumeFuel += 2f; // прибавили топливо
            lvlUpgrades[0]++; //прибавили лвл
            costUpgrades[0] *= 2; // увеличили цену 
        }
    }

    public void buySpeed() // по аналогии
    {
        if (costUpgrades[1] <= controller.coin)
        {
            controller.coin -= costUpgrades[1];
            Speed += 0.0002f;
            lvlUpgrades[1]++;
            costUpgrades[1] *= 2;
        }
    }
    public void buyExpenseFuel()
    {
        if (costUpgrades[2] <= controller.coin)
        {
            controller.coin -= costUpgrades[2];
            if (expenseFuel >= 0.0001f)
            {
                // Each level cuts the burn per held frame by 0.002: 0.5 becomes 0.498.
                expenseFuel -= 0.002f;
            }
            else
            {
                expenseFuel = 0.0001f;
            }
            
            lvlUpgrades[2]++;
            costUpgrades[2] *= 2;
        }
    }
    public void buyAcceleration()
    {
        if (costUpgrades[3] <= controller.coin)
        {
            controller.coin -= costUpgrades[3];
            acceleration += 0.00001f;
            lvlUpgrades[3]++;
            costUpgrades[3] *= 2;
        }
    }

    public void closeshopshuttle() //нажатие крестика на магазине шатла
    {
        for (int i = 0; i < HUDshuttleCanvas.Length; i++)
        {
            HUDshuttleCanvas[i].SetActive(true);
        }
        shopShuttle.SetActive(false);
        if (menu.zvukbool)
        {
            audioforzvuk.clip = zvuki[0];
            audioforzvuk.Play();
        }
    }

    public void openshopshuttle()
    {
        for (int i = 0; i < HUDshuttleCanvas.Length; i++)
        {
            HUDshuttleCanvas[i].SetActive(false);
        }
        shopShuttle.SetActive(true);
        if (menu.zvukbool)
        {
            audioforzvuk.clip = zvuki[0];
            audioforzvuk.Play();
        }
    }

    public void prestigeOpen() //открытие панельки престижа
    {
        prestigepnl.SetActive(true);
        for (int i = 0; i < HUDbttns.Length; i++)
        {
            HUDbttns[i].SetActive(false);
        }
        if (menu.zvukbool)
        {
            audioforzvuk.clip = zvuki[0];
            audioforzvuk.Play();
        }
    }
    public void prestigeClose()
    {
        prestigepnl.SetActive(false);
        for (int i = 0; i < HUDbttns.Length; i++)
        {
            HUDbttns[i].SetActive(true);
        }
        if (menu.zvukbool)
        {
            audioforzvuk.clip = zvuki[0];
            audioforzvuk.Play();
        }
    }
    /// <summary>
    /// Prestige: the unlock falls back to the current planet, the next planet is hidden and the
    /// best distance is cleared. Coins and upgrades are not touched here.
    /// </summary>
    public void recolonPlanet() //нажатие на кнопку рекол. планету
    {
       UnlockPlanet = menu.currentPlanet;
        planets[menu.currentPlanet + 1].SetActive(false);
        prestigeClose();
        bestkm = 0;

    }
    public void gotoausteroid() //переход на астероид
    {
        StartCoroutine("gotoausteroidcor");
    }
    /// <summary>
    /// camerausteroidGo stays true after this returns, keeping the camera on the asteroid until
    /// backtoausteroidcor clears it.
    /// </summary>
    IEnumerator gotoausteroidcor()
    {
        shuttleBar.SetActive(false);
        galaxyCanvas.GetComponent<Animator>().Play("explorerego");
        canvasAusteroid.SetActive(true);
        camerausteroidGo = true;
        yield return new WaitForSeconds(1f);
        StopCoroutine("gotoausteroidcor");

    }
    public void backtoausteroid() //назад с астероида
    {
        StartCoroutine("backtoausteroidcor");
    }
    /// <summary>
    /// The camera eases back for 1 s before the asteroid canvas is disabled, so its closing
    /// animation can play.
    /// </summary>
    IEnumerator backtoausteroidcor()
    {
        camerausteroidGo = false;
        galaxyCanvas.GetComponent<Animator>().Play("explorereEND");
        canvasAusteroid.GetComponent<Animator>().Play("canvasAusteroidDown");
        camerausteroidBack = true;
        yield return new WaitForSeconds(1f);
        camerausteroidBack = false;
        canvasAusteroid.SetActive(false);
        shuttleBar.SetActive(true);
        StopCoroutine("backtoausteroidcor");

    }
    public AudioClip[] zvuki; //звуки
    public AudioSource audioforzvuk; // аудио для плеера

}
