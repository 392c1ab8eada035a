/*
 * Checks the run as a whole. It covers the analytics lines printed at start and on resume, and the
 * progress that survives Restart, which resets every static to its first value and boots from the
 * save. It also checks that bodies on the map move and spin.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class RunTests
    {
        [Fact]
        public void TheAppIsActivatedAtStartAndOnEachResume()
        {
            using var play = new Play();
            Assert.Contains("AppsFlyer: init", play.Output);
            play.Do("pause");
            // Pausing prints no activation, so the single match comes from the start. Resuming
            // adds the second.
            Assert.Single(Regex.Matches(play.Output, "FB: app activated"));
            play.Do("resume");
            Assert.Equal(2, Regex.Matches(play.Output, "FB: app activated").Count);
        }

        [Fact]
        public void EveryScriptsProgressComesBackAtTheNextStart()
        {
            using var play = new Play();
            controller.coin = 1000;
            play.Do("menu changeBttn 1", "menu SkipTeach", "wait 1.1", "menu buttonoff", "menu buySkill 0", "menu buyBuilding 0",
                "shuttelController buySpeed");
            // Six ad views bring countAds to 6, which the restart must keep.
            for (int i = 0; i < 6; i++) play.Do("Ads smotr 2");
            // dmgall is set directly so that the restored value can be compared. The later range
            // lets it grow by up to 2.
            austeroid.dmgall = 50;
            play.Do("austeroid buydamage 0");
            double coins = controller.coin, dealt = austeroid.dmgall;
            float timer = Ads.timer;

            // Restart puts every static back to its first value, so each value asserted below has
            // to come from the save file.
            play.Restart();
            Assert.Equal(1, menu.lang);
            Assert.True(Play.Shown("HUD"));
            // Coins may rise by up to 10 across the restart but must not fall.
            Assert.InRange(controller.coin, coins, coins + 10);
            Assert.Equal(140, controller.diamond);
            Assert.Equal(5, controller.peopleCount);
            Assert.Equal("LV 1", Play.Text("skill0 lvl"));
            // Language 1 was chosen, so the purchased building shows the Russian label.
            Assert.Equal("Куплено", Play.Text("building0 cost"));
            Assert.Equal("5", Play.Text("building1 cost"));
            Assert.Equal(6, Ads.countAds);
            Assert.InRange(Ads.timer, timer - 2, timer);
            Assert.Equal("45", Play.Text("diamondtxt"));
            Assert.Equal(2, austeroid.dmg);
            Assert.InRange(austeroid.dmgall, dealt, dealt + 2);
            Assert.Equal("30", Play.Text("damageCost0"));
            Assert.Equal("УР: 1", Play.Text("upgradeLvl1"));
            Assert.Equal("20", Play.Text("upgradeCost1"));
            Assert.False(Play.Shown("dailyPresentBttn"));
        }

        [Fact]
        public void BodiesDriftPulledToThePlanetWhileThePlanetAndAsteroidSpin()
        {
            using var play = new Play();
            // Positions and rotations are captured after 0.2 seconds on the map and compared after
            // 0.5 more.
            play.Do("menu mapOpen", "wait 0.2");
            Transform body = Play.Find("body0").transform, planet = Play.Find("planet0").transform, rock = Play.Find("austeroidBody").transform;
            Quaternion spin = planet.rotation, roll = rock.rotation;
            Vector3 start = body.position;
            play.Do("wait 0.5");
            Assert.Same(planet.gameObject, Play.Find("body0").GetComponent<Gravity>().planet);
            Vector3 pull = body.GetComponent<Rigidbody>().velocity;
            // Both the distance moved and the current velocity must exceed 0.1, so a body that was
            // only placed elsewhere fails.
            Assert.True(Vector3.Distance(body.position, start) > 0.1f);
            Assert.True(pull.magnitude > 0.1f);
            Assert.NotEqual(spin, planet.rotation);
            Assert.NotEqual(roll, rock.rotation);
        }
    }
}
