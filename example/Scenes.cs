/*
 * Builds the game's two scenes in code and registers them with Host in index order, so loading
 * index 0 gives the loading screen and index 1 the main scene. Each builder creates GameObjects
 * through the small helpers at the end (Obj, Add, Txt, Txts, Sprites, Rows), adds the game's
 * scripts and assigns their fields directly; that assignment is the only wiring the scripts get.
 * MainScene hands the same objects and arrays to several scripts, so one reference often serves
 * menu, shuttelController, Ads and austeroid at once. Some objects are taken out of the scene with
 * Host.Asset to serve as prefabs, and several panels rely on the order in which their children are
 * created.
 */
using System;
using System.Linq;
using Assets.SimpleAndroidNotifications;
using UnityEngine;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// The two scenes that Unity would load from its scene files, built in code: scene 0 the loading
    /// screen, scene 1 the main scene with every script on an object and its inspector fields wired.
    /// </summary>
    public static class Scenes
    {
        public static void Register()
        {
            // Clearing first keeps a second Register from appending the builders again, which
            // would shift the scene indexes past 0 and 1.
            Host.Scenes.Clear();
            // The position in the list is the scene index, so the loading screen must be added
            // first and the main scene second.
            Host.Scenes.Add(LoadingScene);
            Host.Scenes.Add(MainScene);
        }

        static void LoadingScene()
        {
            GameObject canvas = Obj("LoadingCanvas");
            // The loading script sits on the canvas itself, with its image and text as children.
            SceneLoading loading = canvas.AddComponent<SceneLoading>();
            loading.loadingImg = Add<Image>("loadingImg", canvas);
            // This is the only Text in the scene, so it is the first Text that Start.Boot finds in
            // the tree and prints as the loading progress.
            loading.progressText = Txt("progressText", canvas);
        }

        static void MainScene()
        {
            // Scripts sit on objects that stay active, in this order: menu loads currentPlanet in its
            // Awake before shuttelController's Awake reads it.
            Obj("Languages").AddComponent<Languages>();
            menu m = Obj("menu").AddComponent<menu>();
            controller c = Obj("controller").AddComponent<controller>();
            Ads ads = Obj("Ads").AddComponent<Ads>();
            austeroid ast = Obj("austeroid").AddComponent<austeroid>();
            shuttelController sh = Obj("shuttelController").AddComponent<shuttelController>();
            Obj("NotifScripts").AddComponent<NotifScripts>();

            // Sounds, camera, planet holder, people and the bodies that drift around the planet.
            GameObject audio = Obj("audio");
            // Music gets an AudioSource of its own, while the single "sounds" source is shared by
            // menu, Ads and shuttelController for every effect.
            m.audioformusic = Add<AudioSource>("music", audio);
            m.audioforzvuk = ads.audioforzvuk = sh.audioforzvuk = Add<AudioSource>("sounds", audio);
            m.music = new AudioClip { name = "music", length = 120 };
            // Index 0 is the click clip and index 1 the coins clip; shuttelController gets the
            // same array, and Ads gets only the coins clip.
            m.zvuki = new[] { new AudioClip { name = "click" }, new AudioClip { name = "coins" } };
            sh.zvuki = m.zvuki;
            ads.zvuki = m.zvuki[1];

            GameObject rig = Obj("cameraRig");
            // The camera is a child of this rig at local zero, so its world position is the rig's
            // (0, -1, -10). shuttelController.camObj and the cameraController (see below) are both
            // given the rig, not the camera itself.
            rig.transform.position = new Vector3(0, -1, -10);
            m.cam = Obj("camera", rig);
            m.galaxyVector3 = new Vector3(0, 12, 4);
            m.galaxyRot = new Vector3(60, 0, 0);
            sh.camObj = rig;

            m.onlyPlanet = Obj("onlyPlanet");
            // One prefab for each of the ten planets, named planet0 to planet9; the index comes
            // from Range through the method group.
            m.planetsPrefab = Enumerable.Range(0, 10).Select(PlanetPrefab).ToArray();
            m.peoplePool = Obj("peoplePool");
            // Ten people, people0 to people9, wait inactive under the pool.
            for (int i = 0; i < 10; i++) Obj("people" + i, m.peoplePool, false);
            // Three bodies at x = -1, 0 and 1, y = 2. Each one is its own Gravity hero, is pulled
            // toward onlyPlanet and gets the same moveVec.
            for (int i = 0; i < 3; i++)
            {
                GameObject body = Obj("body" + i);
                body.transform.position = new Vector3(i - 1, 2, 0);
                body.AddComponent<Rigidbody>();
                Gravity gravity = body.AddComponent<Gravity>();
                gravity.hero = body;
                gravity.planet = m.onlyPlanet;
                gravity.moveVec = new Vector3(1, 0.5f, 0);
            }
            // A null parent leaves the radiance object at the scene's root, outside the canvas.
            m.radiance = Add<SpriteRenderer>("radiance", null);
            // Ten colours running from blue to red: i = 0 gives (0, 0.5, 1) and i = 9 gives (0.9,
            // 0.5, 0.1). The 10f keeps the division in floats; with integer division every i below
            // 10 would give 0.
            m.colorsforradiance = Enumerable.Range(0, 10).Select(i => new Color(i / 10f, 0.5f, 1 - i / 10f)).ToArray();
            m.fons = Obj("fons");
            m.fons.AddComponent<Animator>();
            m.fonsIMG = new[] { Add<Image>("fon0", m.fons), Add<Image>("fon1", m.fons) };
            m.fonsSprite = Sprites("fon", 10);

            // The main canvas: HUD, shop, settings, tasks, lessons, panels.
            GameObject canvas = m.mainCanvas = Obj("Canvas");
            c.hide = Obj("swipeHide", canvas);
            c.clickParent = Obj("clickParent", canvas);
            // The popup is taken out of the scene as a prefab before its components are added, so
            // it is never shown itself and only copies of it, with Text and clickObj, appear.
            GameObject popup = Host.Asset(Obj("clickText"));
            popup.AddComponent<Text>();
            popup.AddComponent<clickObj>();
            c.clickTextPrefab = popup;

            GameObject hud = m.HUD = Obj("HUD", canvas);
            hud.AddComponent<Animator>();
            c.cointxt = Txt("cointxt", hud);
            c.coinPerSectxt = Txt("coinPerSectxt", hud);
            m.currentpeopletxt = Txt("currentpeopletxt", hud);
            m.peopleforplanet = Txt("peopleforplanet", hud);
            m.buildingforplanet = Txt("buildingforplanet", hud);
            m.sliderplanet = Add<Slider>("sliderplanet", hud);
            m.planetsonSlider = new[] { Add<Image>("planetOnSlider0", hud), Add<Image>("planetOnSlider1", hud) };
            m.planetsSprite = Sprites("planet", 10);
            // The order of the HUD buttons is fixed by this list: shop, map, settings, tasks.
            m.bttnHUD = new[] { "shopBttn", "mapBttn", "settingsBttn", "taskBttn" }.Select(n => Obj(n, hud)).ToArray();
            m.passivepnlx2bttn = Obj("passivepnlx2bttn", hud);
            m.passivex2text = Txt("passivex2text", m.passivepnlx2bttn);
            m.dailyPresentBttn = Obj("dailyPresentBttn", hud);
            m.dailyPresentBttn.AddComponent<Animator>();
            // A false third argument creates the object inactive, hidden until a script turns it
            // on.
            m.textPnl = Obj("textPnl", canvas, false);
            m.tomorrowtxt = Txt("tomorrowtxt", m.textPnl);
            m.hideobj = Obj("hideobj", canvas);

            m.sputnik = Obj("sputnik", canvas);
            m.sputnik.AddComponent<Animator>();
            Obj("sputnikBody", m.sputnik);
            Obj("sputnikLight", m.sputnik);
            // The satellite's button starts out not interactable.
            Add<Button>("sputnikBttn", m.sputnik).interactable = false;
            m.sputnikpnl = Obj("sputnikpnl", canvas);
            m.sputnikpnl.AddComponent<Animator>();
            m.sputniktxt = Txt("sputniktxt", m.sputnikpnl);
            m.sputnikIMG = Add<Image>("sputnikIMG", m.sputnikpnl);
            m.sputnikSPRT = Sprites("gift", 13);

            m.shop = Obj("shop", canvas, false);
            c.coin2txt = Txt("coin2txt", m.shop);
            m.diamodtxt = Txt("diamodtxt", m.shop);
            m.colorPanel = Add<Image>("colorPanel", m.shop);
            // menutxt has seven slots. Slots 0 to 3 live in the shop, and the three nulls are
            // filled with the settings texts further down, so the array is complete only once the
            // settings panel is built.
            m.menutxt = new[] { Txt("menutxt0", m.shop), Txt("menutxt1", m.shop), Txt("menutxt2", m.shop), Txt("menutxt3", m.shop), null, null, null };
            // Only the buildings tab starts active; skills and bonuses start hidden.
            m.shopCategory = new[] { Obj("buildings", m.shop), Obj("skills", m.shop, false), Obj("bonuses", m.shop, false) };
            // Rows returns the container itself, so contentBuild holds 50 rows, building0 to
            // building49. Each row's children follow the order of the parts: child 0 is the icon
            // and child 1 the buy image, then the name, desc, cost and stage texts.
            m.contentBuild = Rows(Obj("contentBuild", m.shopCategory[0]), "building", 50, "icon", "buy", "name", "desc", "cost", "stage");
            // In skill rows "type" is also an Image (see Rows), so a skill row has three Images
            // followed by five Texts.
            m.contentSkill = Rows(Obj("contentSkill", m.shopCategory[1]), "skill", 100, "icon", "buy", "name", "type", "lvl", "cost", "earn", "people");
            // Only bonus rows give their "buy" Image a Button as well.
            m.contentBonus = Rows(Obj("contentBonus", m.shopCategory[2]), "bonus", 15, "icon", "timer", "buy", "name", "cost", "desc");
            // Five texts each, one for each building type; the values at the end use types 0 to 4
            // (i % 5).
            m.earnBuildingtypetxt = Txts("earnBuildingtype", m.shop, 5);
            m.koftypeBuildingtxt = Txts("koftypeBuilding", m.shop, 5);

            m.settings = Obj("settings", canvas, false);
            m.menutxt[4] = Txt("menutxt4", m.settings);
            m.menutxt[5] = Txt("menutxt5", m.settings);
            m.menutxt[6] = Txt("menutxt6", m.settings);
            m.pushtxt = Txt("pushtxt", m.settings);
            m.langBttnIMG = Add<Image>("langBttnIMG", m.settings);
            m.musicIMG = Add<Image>("musicIMG", m.settings);
            m.flags = Sprites("flag", 2);
            m.musicSprite = Sprites("sound", 2);

            m.taskpnl = Obj("taskpnl", canvas, false);
            m.tasktext = Txts("tasktext", m.taskpnl, 3);
            m.costtasktxt = Txts("costtasktxt", m.taskpnl, 3);
            m.sliderTask = Enumerable.Range(0, 3).Select(i => Add<Slider>("sliderTask" + i, m.taskpnl)).ToArray();
            m.taskIMG = Enumerable.Range(0, 3).Select(i => Add<Image>("taskIMG" + i, m.taskpnl)).ToArray();
            m.taskbttnImg = Enumerable.Range(0, 3).Select(i => Add<Button>("taskBttn" + i, m.taskpnl)).ToArray();
            foreach (Button b in m.taskbttnImg) b.gameObject.AddComponent<Image>();

            m.teachpnl = Obj("teachpnl", canvas, false);
            m.teachpnl.AddComponent<Animator>();
            m.upteachtxt = Txt("upteachtxt", m.teachpnl);
            m.teachtxt = Txt("teachtxt", m.teachpnl);
            m.skiptxt = Txt("skiptxt", m.teachpnl);
            m.langBttn = Obj("langBttn", canvas, false);
            // The language buttons carry fixed labels; they are the only texts set here.
            Txt("english", m.langBttn).text = "ENGLISH";
            Txt("russian", m.langBttn).text = "РУССКИЙ";

            m.passivebonuspnl = Obj("passivebonuspnl", canvas, false);
            // The passive-bonus panel has seven texts, passivebonustxt0 to passivebonustxt6.
            m.passivebonustxt = Txts("passivebonustxt", m.passivebonuspnl, 7);
            m.diypeoplepnl = Obj("diypeoplepnl", canvas, false);
            m.diypeopletxt = Txt("diypeopletxt", m.diypeoplepnl);

            m.passivepnlx2 = Obj("passivepnlx2", canvas, false);
            ads.passivepnltxt = Txts("passivepnltxt", m.passivepnlx2, 4);
            ads.slider = Add<Slider>("adsSlider", m.passivepnlx2);
            ads.timertxt = Txt("timertxt", m.passivepnlx2);
            ads.diamondtxt = Txt("diamondtxt", m.passivepnlx2);
            ads.adsbttn = Obj("adsbttn", canvas, false);
            ads.adspnl = Obj("adspnl", canvas, false);
            ads.textinpnl = Txts("textinpnl", ads.adspnl, 4);

            // The galaxy map: its canvas (planet panels, shuttle HUD and shop, prestige) and the 3D
            // galaxy (planets, shuttle, asteroid).
            GameObject map = m.galaxyCanvas = sh.galaxyCanvas = Obj("galaxyCanvas", canvas, false);
            map.AddComponent<Animator>();
            // The 3D galaxy sits at the root, inactive, 20 units along z.
            GameObject galaxy = m.galaxy = Obj("galaxy", null, false);
            galaxy.transform.position = new Vector3(0, 0, 20);
            // Planet i sits at local (0, 0, 2i) inside the galaxy. Planet 9, for example, is at
            // local z 18, which is world z 38 with the galaxy at 20.
            sh.planetPos = Enumerable.Range(0, 10).Select(i => new Vector3(0, 0, 2 * i)).ToArray();
            sh.rotX = Enumerable.Range(0, 10).Select(i => Quaternion.identity).ToArray();
            sh.planets = Enumerable.Range(0, 10).Select(i => Obj("galaxyPlanet" + i, galaxy, false)).ToArray();
            // localPosition places each planet relative to the galaxy and not to the world.
            for (int i = 0; i < 10; i++) sh.planets[i].transform.localPosition = sh.planetPos[i];
            // menu and shuttelController share one array, so both see the same ten panels.
            m.galaxypnl = sh.galaxypanels = Enumerable.Range(0, 10).Select(PlanetPanel).ToArray();
            // PlanetPanel builds each panel at the root, so it is moved under the map canvas here;
            // false keeps its local position.
            foreach (GameObject panel in m.galaxypnl) panel.transform.SetParent(map.transform, false);
            sh.shuttle = Obj("shuttle", galaxy, false);
            // The flame starts visible, while the explosion and the flag start hidden.
            Obj("shuttleFlame", sh.shuttle);
            Obj("shuttleExplosion", sh.shuttle, false);
            Obj("shuttleFlag", sh.shuttle, false);
            sh.bestscoreobj = Obj("bestscoreobj", galaxy, false);
            sh.bestscoretxt = Txt("bestscoretxt", sh.bestscoreobj);
            // The asteroid is active, but it shows only while its parent, the galaxy, is active.
            // It sits at local (6, 0, 1).
            sh.austeroid = Obj("austeroidBody", galaxy);
            sh.austeroid.transform.localPosition = new Vector3(6, 0, 1);
            sh.austeroid.AddComponent<rotAusteroid>();

            GameObject shuttleHud = Obj("shuttleHUD", map);
            // Both arrays hold the same single object, so showing or hiding an entry of either one
            // acts on the same HUD.
            sh.HUDshuttleCanvas = new[] { shuttleHud };
            sh.HUDbttns = new[] { shuttleHud };
            sh.upgradeShuttletxt = Txt("upgradeShuttletxt", shuttleHud);
            sh.austeroidbttn = Obj("austeroidbttn", shuttleHud);
            sh.exploreBttn = Obj("exploreBttn", map);
            sh.exploreretxt = Txt("exploreretxt", sh.exploreBttn);
            sh.textpnl = Obj("lastPlanetText", map, false);
            sh.textpnl.AddComponent<Text>();
            sh.shuttleBar = Obj("shuttleBar", map);
            sh.kmtxt = Txt("kmtxt", sh.shuttleBar);
            // Index 0 is the fuel slider and index 1 the red-zone slider.
            sh.sliders = new[] { Add<Slider>("fuelSlider", sh.shuttleBar), Add<Slider>("redZoneSlider", sh.shuttleBar) };
            sh.teachpnl = Obj("shuttleTeachpnl", map, false);
            sh.teachtxt = Txt("shuttleTeachtxt", sh.teachpnl);
            sh.camcontpnl = Obj("cameraController", map);
            // The camera controller is given the rig, so it moves the same object that
            // shuttelController.camObj moves.
            sh.camcontpnl.AddComponent<cameraController>().cam = rig;
            sh.shopShuttle = Obj("shopShuttle", map, false);
            // The array stores the buttons' GameObjects and not their Image components.
            sh.bttnsUpgardes = Enumerable.Range(0, 4).Select(i => Add<Image>("upgradeBttn" + i, sh.shopShuttle).gameObject).ToArray();
            sh.nameUpgradestxt = Txts("upgradeName", sh.shopShuttle, 4);
            sh.descUpgradestxt = Txts("upgradeDesc", sh.shopShuttle, 4);
            sh.costUpgradestxt = Txts("upgradeCost", sh.shopShuttle, 4);
            sh.lvlUpgradestxt = Txts("upgradeLvl", sh.shopShuttle, 4);
            sh.charactertxt = Txts("character", sh.shopShuttle, 4);
            // All four shuttle upgrades start at cost 10 and level 0.
            sh.costUpgrades = new double[] { 10, 10, 10, 10 };
            sh.lvlUpgrades = new int[4];
            // Index 0 is green and index 1 grey. The asteroid shop gets this same array below, so
            // changing a colour here changes both shops.
            sh.colorsBttn = new[] { new Color(0, 1, 0), new Color(0.5f, 0.5f, 0.5f) };
            // One prestige button shared by menu and shuttelController.
            m.prestigebttn = sh.prestigebttn = Obj("prestigebttn", map, false);
            sh.prestigepnl = Obj("prestigepnl", map, false);
            sh.prestigetxt = Txts("prestigetxt", sh.prestigepnl, 7);

            // The asteroid's screen, its touch area and its damage shop.
            GameObject rock = sh.canvasAusteroid = Obj("canvasAusteroid", canvas, false);
            rock.AddComponent<Animator>();
            // damageController sits on its own object, and its hide field is that object's child
            // damageHide.
            Obj("damageController", rock).AddComponent<damageController>().hide = Obj("damageHide", rock);
            ast.dmgpersectxt = Txt("dmgpersectxt", rock);
            ast.dmgalltxt = Txt("dmgalltxt", rock);
            ast.dmgslider = Add<Slider>("dmgslider", rock);
            ast.dmgoffmaxtxt = Txt("dmgoffmaxtxt", rock);
            ast.shoppnl = Obj("damageShop", rock, false);
            ast.buyimg = Enumerable.Range(0, 5).Select(i => Add<Image>("damageBttn" + i, ast.shoppnl)).ToArray();
            ast.costdmgtxt = Txts("damageCost", ast.shoppnl, 5);
            ast.namedmgtxt = Txts("damageName", ast.shoppnl, 5);
            ast.descdmgtxt = Txts("damageDesc", ast.shoppnl, 5);
            ast.plusdmgtxt = Txts("damagePlus", ast.shoppnl, 5);
            ast.lvldmgtxt = Txts("damageLvl", ast.shoppnl, 5);
            // Each of the five damage upgrades costs ten times the one before, from 10 up to
            // 100000, and adds 1, 5, 25, 100 or 500 damage.
            ast.costdmg = new double[] { 10, 100, 1000, 10000, 100000 };
            ast.plusdmg = new double[] { 1, 5, 25, 100, 500 };
            ast.colors = sh.colorsBttn;

            // Plain inspector values: 100 skills (10 a planet, 2 of each type), 50 buildings (one of
            // each type a planet), 15 bonuses, 10 planets whose goals grow tenfold.
            m.skillCount = 100;
            m.buildCount = 50;
            m.bonusCount = 15;
            m.lvlSkill = new int[100];
            // The planet is i / 10 and the place within it is i % 10, so cost = 5 · (place + 1) ·
            // 10^planet. Skill 0 costs 5, skill 9 costs 50, skill 10 costs 50 again, and skill 99
            // costs 5 · 10 · 10^9 = 5e10.
            m.costSkill = Enumerable.Range(0, 100).Select(i => 5 * (i % 10 + 1) * Math.Pow(10, i / 10)).ToArray();
            // Each skill earns 40% of its cost; skill 0, costing 5, earns 2.
            m.earnSkill = m.costSkill.Select(cost => cost * 0.4).ToArray();
            // ToArray makes a separate copy, so earnPeople starts equal to the costs but changing
            // it does not change costSkill.
            m.earnPeople = m.costSkill.ToArray();
            // A skill's building type is i % 5, so within each planet's ten skills types 0 to 4
            // each appear twice (i and i + 5).
            m.typeofbuildSkill = Enumerable.Range(0, 100).Select(i => i % 5).ToArray();
            m.thistypeBuilding = Enumerable.Range(0, 50).Select(i => i % 5).ToArray();
            m.stageBuild = new int[50];
            m.costBuild = 1;
            // Fifteen bonus costs, one for each bonus row.
            m.costbonus = new double[] { 10, 10, 10, 10, 10, 30, 5, 10, 20, 40, 5, 10, 20, 30, 40 };
            m.x2 = new[] { 1, 1, 1, 1, 1 };
            // Planet 0 needs no people; planet 1 needs 50, planet 2 needs 500, and so on up to
            // planet 9 at 50 · 10^8 = 5e9.
            m.peopleCountforplanet = Enumerable.Range(0, 10).Select(i => i == 0 ? 0 : 50 * Math.Pow(10, i - 1)).ToArray();
            // The buildings needed grow by five a planet: 0 for planet 0 up to 45 for planet 9.
            m.buildingCountforplanet = Enumerable.Range(0, 10).Select(i => 5 * i).ToArray();
            // Planet 0 is free; planet 1 costs 500, and each later planet costs ten times more, up
            // to 5e10 for planet 9.
            m.costPlanet = Enumerable.Range(0, 10).Select(i => i == 0 ? 0 : 500 * Math.Pow(10, i - 1)).ToArray();
            m.colors = new[] { new Color(1, 0.8f, 0), new Color(0, 0.6f, 1), new Color(0, 1, 0), new Color(0.5f, 0.5f, 0.5f), new Color(1, 0.5f, 0), new Color(0, 0.8f, 1), new Color(1, 0, 1) };
        }

        // A planet prefab: its child 0 holds the ten decorations that buildings switch on.
        static GameObject PlanetPrefab(int index)
        {
            // Taken out of the scene at once, so the ten prefabs are never shown themselves; the
            // tag "planet" is set on the prefab.
            GameObject planet = Host.Asset(Obj("planet" + index));
            planet.tag = "planet";
            currentPlanet spin = planet.AddComponent<currentPlanet>();
            // The spin script's curPlanet is the prefab object itself, and it turns by angleY 5.
            spin.curPlanet = planet;
            spin.angleY = 5;
            // Created first, so decorations is the planet's child 0. It holds ten inactive
            // decorations, decoration0 to decoration9.
            GameObject decorations = Obj("decorations", planet);
            for (int i = 0; i < 10; i++) Obj("decoration" + i, decorations, false);
            return planet;
        }

        // A galaxy panel: child 0 the name, child 2 the goals (child 0 / child 0 the cost, child 2
        // the people, child 3 the buildings).
        static GameObject PlanetPanel(int index)
        {
            // Built at the root and inactive; MainScene moves it under the map canvas afterwards.
            GameObject panel = Obj("galaxypanel" + index, null, false);
            Txt("planetName" + index, panel);
            Add<Image>("planetIcon" + index, panel);
            GameObject goals = Obj("planetGoals" + index, panel);
            goals.AddComponent<Image>();
            // buyPlanet is created before the other goal children so that it is goals' child 0 and
            // its cost text is its child 0. Reordering these lines shifts the child indexes named
            // above.
            Txt("planetCost" + index, Obj("buyPlanet" + index, goals));
            Obj("goalIcon" + index, goals);
            Txt("planetPeople" + index, goals);
            Txt("planetBuildings" + index, goals);
            return panel;
        }

        // Shop rows: each child named after its part; "buy" and "timer" children are Images, the
        // bonus "buy" child a Button too, the others Texts.
        static GameObject Rows(GameObject content, string row, int count, params string[] parts)
        {
            for (int i = 0; i < count; i++)
            {
                GameObject line = Obj(row + i, content);
                foreach (string part in parts)
                {
                    // icon, buy, timer and type parts become Images, and every other part becomes
                    // a Text.
                    if (part == "icon" || part == "buy" || part == "timer" || part == "type")
                    {
                        // Part names are the row name, a space and the part, such as "building3
                        // icon".
                        Image image = Add<Image>(row + i + " " + part, line);
                        if (part == "buy" && row == "bonus") image.gameObject.AddComponent<Button>();
                    }
                    else
                    {
                        Txt(row + i + " " + part, line);
                    }
                }
            }
            return content;
        }

        static GameObject Obj(string name, GameObject parent = null, bool active = true)
        {
            // Every object gets a RectTransform, including 3D ones such as planets and bodies.
            var go = new GameObject(name, typeof(RectTransform));
            // false keeps the new child at local zero under its parent instead of keeping its
            // world position.
            if (parent != null) go.transform.SetParent(parent.transform, false);
            // Objects start active unless false is passed.
            go.SetActive(active);
            return go;
        }

        /// <summary>
        /// The new() constraint is there because AddComponent&lt;T&gt; needs it.
        /// </summary>
        static T Add<T>(string name, GameObject parent) where T : Component, new() => Obj(name, parent).AddComponent<T>();
        static Text Txt(string name, GameObject parent) => Add<Text>(name, parent);
        /// <summary>
        /// The texts are named name0 to name(count - 1) under the same parent.
        /// </summary>
        static Text[] Txts(string name, GameObject parent, int count) => Enumerable.Range(0, count).Select(i => Txt(name + i, parent)).ToArray();
        /// <summary>
        /// Sprites are made only with a name, such as fon0 to fon9; no image is behind them.
        /// </summary>
        static Sprite[] Sprites(string name, int count) => Enumerable.Range(0, count).Select(i => new Sprite { name = name + i }).ToArray();
    }
}
