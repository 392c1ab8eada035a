/*
 * Checks the galaxy map, moving the colony to the next planet, and prestige. Started begins a game
 * past the first choice and the tutorial, and ReachFirstGoals buys the first planet's goals; the
 * tests then read the static menu and controller state, the menu script through Menu, and UI
 * objects by name.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class GalaxyTests
    {
        static menu Menu => Play.Script<menu>();

        /// <summary>
        /// The caller owns the returned Play and disposes it with using; the 1.1-second wait runs
        /// frames before the test goes on.
        /// </summary>
        static Play Started()
        {
            var play = new Play();
            play.Do("menu changeBttn 0", "menu SkipTeach", "wait 1.1");
            return play;
        }

        // Five buildings, 50 people from skills 0 to 3, and the coins: the first planet's goals.
        static void ReachFirstGoals(Play play)
        {
            controller.coin = 100000;
            for (int i = 0; i < 5; i++) play.Do("menu buyBuilding " + i);
            for (int i = 0; i < 4; i++) play.Do("menu buySkill " + i);
        }

        [Fact]
        public void TheMapOpensAndClosesAndItsCameraPansByDrag()
        {
            using var play = Started();
            play.Do("menu mapOpen", "wait 1.5");
            Assert.True(Play.Shown("galaxyCanvas"));
            Assert.True(Play.Shown("galaxyPlanet0"));
            Assert.False(Play.Shown("HUD"));
            Assert.Equal("Earthglobe", Play.Text("planetName0"));
            Assert.False(Play.Shown("galaxypanel1"));

            Transform rig = Play.Find("cameraRig").transform;
            // A 600-pixel drag on cameraController moves the rig from z = -10 to -8 and leaves x
            // at 0.
            play.Do("swipe cameraController 600");
            Assert.Equal(-8, rig.position.z, 3);
            Assert.Equal(0, rig.position.x, 3);

            play.Do("menu mapClose", "wait 2");
            Assert.False(Play.Shown("galaxyCanvas"));
            Assert.True(Play.Shown("HUD"));
            // After closing, the rig goes back near z = -10, so the check allows 0.1 either way.
            Assert.InRange(rig.position.z, -10.1f, -9.9f);
        }

        [Fact]
        public void ReachingTheGoalsMovesTheColonyToTheNextPlanet()
        {
            using var play = Started();
            controller.coin = 1000;
            // Without the goals reached, 1000 coins do not move the colony.
            play.Do("menu buyPlanet 1");
            Assert.Equal(0, menu.currentPlanet);

            ReachFirstGoals(play);
            // colors[2] on planetGoals1 marks the goals as reached, and the prestige button
            // appears with it.
            Assert.Equal(Menu.colors[2], Play.Find("planetGoals1").GetComponent<Image>().color);
            Assert.True(Play.Find("prestigebttn").activeSelf);
            double coins = controller.coin;
            play.Do("menu buyPlanet 1", "wait 1.5");
            Assert.Equal(1, menu.currentPlanet);
            // The move costs about 500 coins; the range allows for income earned during the
            // 1.5-second wait.
            Assert.InRange(coins - controller.coin, 490, 500);
            Assert.Equal("planet1", Play.Find("onlyPlanet").transform.GetChild(0).gameObject.name);
            Assert.Equal(0, Menu.currentBuildingCount);
            Assert.True(Play.Find("building9").activeSelf);
            Assert.True(Play.Find("skill19").activeSelf);
            Assert.False(Play.Find("skill20").activeSelf);
            Assert.Equal("0 / 10", Play.Text("buildingforplanet"));
            // The new planet starts with 10 buildings to place and 6 coins a second.
            Assert.Equal("6 / SEC", Play.Text("coinPerSectxt"));
            Assert.Equal("SECOND PLANET", Play.Text("upteachtxt"));
            // The move also logs a level-achieved event with level1 as its content id.
            Assert.Contains("fb_mobile_level_achieved fb_content_id=level1,", play.Output);
        }

        [Fact]
        public void PrestigeRecolonisesThePlanetForTheMultiplierAndDiamondsOnce()
        {
            using var play = Started();
            ReachFirstGoals(play);
            play.Do("shuttelController prestigeOpen");
            Assert.Equal("x4 income(cash remains)", Play.Text("prestigetxt5"));
            double coins = controller.coin;
            play.Do("menu recolonPlanet", "shuttelController recolonPlanet");
            Assert.Equal(400, controller.diamond);
            Assert.Equal(0, controller.peopleCount);
            // Cash remains, growing by at most 100 during the commands, while people, income,
            // building costs and skill levels reset.
            Assert.InRange(controller.coin, coins, coins + 100);
            Assert.Equal(1, controller.coinPerSec);
            Assert.Equal("10", Play.Text("building0 cost"));
            Assert.Equal("LV 0", Play.Text("skill0 lvl"));
            Assert.False(Play.Shown("prestigepnl"));
            Assert.True(Play.Find("shuttleHUD").activeSelf);

            play.Do("menu buySkill 0", "menu buyBuilding 0");
            Assert.Equal("5 / SEC", Play.Text("coinPerSectxt"));
            ReachFirstGoals(play);
            // Reaching the goals a second time no longer shows the prestige button, so prestige
            // pays only once.
            Assert.False(Play.Find("prestigebttn").activeSelf);
        }
    }
}
