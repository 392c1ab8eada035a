/*
 * Checks the asteroid mode: once the shuttle reaches it, damage accrues each second and from
 * swipes on damageController, and dmgall is spent on damage upgrades until backtoausteroid leaves
 * it again.
 */
using Xunit;

namespace Tests
{
    public class AsteroidTests
    {
        [Fact]
        public void TheAsteroidTakesDamageEverySecondAndFromSwipesAndSpendsItOnUpgrades()
        {
            using var play = new Play();
            play.Do("menu mapOpen", "wait 1.5", "shuttelController gotoausteroid", "wait 1");
            Assert.True(Play.Shown("canvasAusteroid"));
            Assert.False(Play.Shown("shuttleBar"));

            Assert.Equal("9.99T / 10T", Play.Text("dmgoffmaxtxt"));
            double dealt = austeroid.dmgall, health = austeroid.health;
            play.Do("wait 3");
            // At 1 damage a second, three seconds add 3 to dmgall and take 3 from health.
            Assert.Equal(3, austeroid.dmgall - dealt);
            Assert.Equal(health - 3, austeroid.health);
            Assert.Equal("1/ SEC", Play.Text("dmgpersectxt"));

            // A pay each 180 pixels moved: the start moves 20 a frame, so 900 pixels pay 4 times.
            for (int swipe = 0; swipe < 2; swipe++)
            {
                dealt = austeroid.dmgall;
                play.Do("swipe damageController 900");
                // The whole damage from per-second ticks during the swipe drops out with % 1,
                // leaving the four swipe pays of 0.2 each.
                Assert.Equal(0.8, (austeroid.dmgall - dealt) % 1, 6);
            }

            austeroid.dmgall = 50;
            play.Do("austeroid buydamage 0");
            Assert.Equal(2, austeroid.dmg);
            // The first upgrade costs 10 of the 50 dealt and raises dmg to 2; the next one costs
            // 30.
            Assert.Equal(40, austeroid.dmgall, 0);
            Assert.Equal("30", Play.Text("damageCost0"));
            Assert.Equal("LV 1", Play.Text("damageLvl0"));
            // The next bonus is 1.15, which KMBMaker truncates from 114.99... hundredths.
            Assert.Equal("+1.14", Play.Text("damagePlus0"));
            play.Do("austeroid buydamage 1");
            // Buying the second upgrade type leaves dmg unchanged.
            Assert.Equal(2, austeroid.dmg);

            play.Do("shuttelController backtoausteroid", "wait 1.1");
            Assert.False(Play.Shown("canvasAusteroid"));
            Assert.True(Play.Shown("shuttleBar"));
        }
    }
}
