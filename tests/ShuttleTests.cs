/*
 * Checks the shuttle flight. OnTheMap boots a game, picks language 0, skips the first lesson and
 * opens the map, and returns a Play that the caller must dispose. A flight starts with the
 * explorere command and is flown with hold commands lasting the given number of seconds. Fuel and
 * the red zone are read from their sliders.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class ShuttleTests
    {
        static Play OnTheMap()
        {
            var play = new Play();
            // The waits give the skipped lesson time to close and the map time to open before any
            // flight starts.
            play.Do("menu changeBttn 0", "menu SkipTeach", "wait 1.1", "menu mapOpen", "wait 1.5");
            return play;
        }

        static float Slider(string name) => Play.Find(name).GetComponent<Slider>().value;

        [Fact]
        public void HoldingFliesTheShuttleOnFuelAndAFullRedZoneExplodesIt()
        {
            using var play = OnTheMap();
            // Fixing rotX[1] at 90 degrees about y sets the expected heading. Its quaternion y
            // part is sin 45°, which is √0.5 or about 0.7071.
            Play.Script<shuttelController>().rotX[1] = Quaternion.Euler(0, 90, 0);
            play.Do("shuttelController explorere");
            Assert.True(Play.Shown("shuttle"));
            Assert.Equal("TAP AND HOLD", Play.Text("shuttleTeachtxt"));
            play.Do("hold shuttelController 1");
            // The shuttle turns to the next planet's heading, 90 degrees about y.
            Assert.Equal(MathF.Sqrt(0.5f), Play.Find("shuttle").transform.localRotation.y, 4);
            Assert.False(Play.Shown("shuttleTeachpnl"));
            // One second of holding burns 30 of the 180 fuel, leaving the slider at 1 − 30/180,
            // about 0.833.
            Assert.Equal(1 - 30 / 180f, Slider("fuelSlider"), 3);
            // The red zone is close to 0.6 after one second, so a second one-second hold fills it
            // and the shuttle explodes.
            Assert.InRange(Slider("redZoneSlider"), 0.58f, 0.6f);
            Assert.NotEqual("0 km", Play.Text("kmtxt"));

            play.Do("hold shuttelController 1");
            Assert.True(Play.Shown("shuttleExplosion"));
            // 2.1 seconds after the explosion the shuttle is hidden and the galaxy canvas animator
            // is in explorereEND.
            play.Do("wait 2.1");
            Assert.False(Play.Shown("shuttle"));
            Assert.Equal("explorereEND", Play.Find("galaxyCanvas").GetComponent<Animator>().state);
        }

        [Fact]
        public void TheFlightEndsWhenTheFuelRunsOut()
        {
            using var play = OnTheMap();
            play.Do("shuttelController explorere");
            // At 30 fuel a second, 180 lasts 6 seconds. Four holds of 1.3 seconds (5.2 s) leave
            // fuel, and the fifth (6.5 s in all) empties it. The waits between holds keep the red
            // zone from filling, as the missing explosion shows.
            for (int i = 0; i < 4; i++) play.Do("hold shuttelController 1.3", "wait 2");
            Assert.True(Play.Shown("shuttle"));
            play.Do("hold shuttelController 1.3");
            Assert.True(Slider("fuelSlider") <= 0);
            Assert.False(Play.Shown("shuttleExplosion"));
            play.Do("wait 2.1");
            Assert.False(Play.Shown("shuttle"));

            // Holding on after the flight has ended ends nothing more: the next flight goes on.
            play.Do("hold shuttelController 2", "shuttelController explorere", "wait 2.1");
            Assert.True(Play.Shown("shuttle"));
            Assert.True(Play.Shown("galaxyPlanet1"));
        }

        [Fact]
        public void AFastShuttleMarksItsBestDistanceAndReachingTheNextPlanetUnlocksIt()
        {
            using var play = OnTheMap();
            controller.coin = 1e6;
            // Ten rounds of speed and acceleration upgrades, paid from a million coins, make one
            // 2-second hold fly far enough to record a best distance. It is shown once the next
            // flight starts.
            for (int i = 0; i < 10; i++) play.Do("shuttelController buySpeed", "shuttelController buyAcceleration");
            play.Do("shuttelController explorere", "hold shuttelController 2", "wait 3", "shuttelController explorere");
            Assert.True(Play.Shown("bestscoreobj"));
            Assert.NotEqual("0 km", Play.Text("bestscoretxt"));

            var start = play.Start;
            var shuttle = Example.Start.Script("shuttelController");
            // The hold is split into 2/60-second steps with frames between them, so the loop stops
            // as soon as the flag shows, after at most 300 steps.
            start.Hold(shuttle, 1.5f);
            for (int i = 0; i < 300 && !Play.Shown("shuttleFlag"); i++)
            {
                start.Hold(shuttle, 2 / 60f);
                start.Frames(2 / 60f);
            }
            Assert.True(Play.Shown("shuttleFlag"));
            play.Do("wait 2.1");
            Assert.False(Play.Shown("shuttle"));
            // Reaching the next planet shows its goals and hides the explore button.
            Assert.True(Play.Shown("planetGoals1"));
            Assert.False(Play.Shown("exploreBttn"));
            Assert.Equal("To further explore the galaxy, go to a new planet!", Play.Text("lastPlanetText"));
        }

        [Fact]
        public void UpgradesImproveTheShuttleAndDoubleInPrice()
        {
            using var play = OnTheMap();
            controller.coin = 100;
            play.Do("shuttelController openshopshuttle", "shuttelController buyVolumeFuel", "shuttelController buySpeed",
                "shuttelController buyExpenseFuel", "shuttelController buyAcceleration");
            // Each upgrade starts at 10 and doubles once bought, so the first four take 40 of the
            // 100 coins, and acceleration then costs 20.
            Assert.Equal(60, controller.coin);
            Assert.Equal("20", Play.Text("upgradeCost3"));
            Assert.Equal("LV: 1", Play.Text("upgradeLvl0"));
            Assert.Equal("182", Play.Text("character0"));
            Assert.Equal("300", Play.Text("character1"));
            Assert.Equal("0.49", Play.Text("character2"));
            Assert.Equal("40", Play.Text("character3"));

            // The next fuel buys cost 20 and 40, using the last 60 coins. The third, at 80, is
            // refused, and each level adds 2 to capacity, 182 to 186.
            play.Do("shuttelController buyVolumeFuel", "shuttelController buyVolumeFuel", "shuttelController buyVolumeFuel");
            Assert.Equal("80", Play.Text("upgradeCost0"));
            Assert.Equal(0, controller.coin);
            Assert.Equal("186", Play.Text("character0"));
        }
    }
}
