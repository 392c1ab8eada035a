/*
 * Checks coin income. Each test makes a fresh Play, sets the controller fields directly, drives
 * the game with menu and wait commands, and then reads the statics and the named UI texts.
 * RestartAfter moves the saved date back so that the next start sees the game as closed for that
 * long. Its callback can also change other saved fields.
 */
using System;
using Xunit;

namespace Tests
{
    public class IncomeTests
    {
        [Fact]
        public void BuildingsPayTheirTypesIncomeEverySecond()
        {
            using var play = new Play();
            controller.coin = 20;
            // Buying a skill with no building adds nothing over three seconds. The 20 coins less
            // the skill's price of 5 stay at exactly 15.
            play.Do("menu buySkill 0", "wait 3");
            Assert.Equal(15, controller.coin);
            play.Do("menu buyBuilding 0", "wait 10");
            // The building costs 1, leaving 14. Ten seconds of waiting should then add close to
            // one coin a second, with a second's slack either way.
            Assert.InRange(controller.coin, 14 + 9, 14 + 11);
        }

        [Fact]
        public void ComingBackPaysTheTimeAwayCappedAtEightHoursAndShowsTheSummary()
        {
            using var play = new Play();
            controller.coin = 20;
            play.Do("menu changeBttn 0", "menu buySkill 0", "menu buyBuilding 0");
            // Ten hours away is capped at eight. That is 28800 seconds at 2 coins a second, which
            // added to the 14 left gives 57614, shown as 57.6K.
            play.RestartAfter(TimeSpan.FromHours(10));
            Assert.Equal(14 + 28800 * 2, controller.coin);
            Assert.True(Play.Shown("passivebonuspnl"));
            Assert.False(Play.Shown("shopBttn"));
            Assert.Equal("28.8K * 1 = 28.8K", Play.Text("passivebonustxt0"));
            Assert.Equal("No buildings", Play.Text("passivebonustxt1"));
            Assert.Equal("57.6K", Play.Text("passivebonustxt5"));
            Assert.Equal("Hey, rookie!\nWhile you were gone:", Play.Text("passivebonustxt6"));
            play.Do("menu passivebonusClose");
            Assert.True(Play.Shown("shopBttn"));

            double before = controller.coin;
            // One hour is under the cap, so it pays 3600 seconds at 2 each. The upper bound allows
            // ten seconds of slack.
            play.RestartAfter(TimeSpan.FromHours(1));
            Assert.InRange(controller.coin - before, 3600 * 2, 3610 * 2);
        }

        /// <summary>
        /// Each day away removes a tenth of the 100 people, down to a floor of 10. Three days leave
        /// 70, while 12 and 364 days both reach the floor.
        /// </summary>
        [Theory]
        [InlineData(3, 70)]
        [InlineData(12, 10)]
        [InlineData(364, 10)]
        public void PeopleAreLostATenthADayAwayUpToNineTenths(int days, double left)
        {
            using var play = new Play();
            controller.peopleCount = 100;
            play.Do("wait 0.1");
            int then = DateTime.Now.AddDays(-days).DayOfYear;
            // The saved date goes back only a minute, so the day count comes from the two
            // day-of-year fields set to the given number of days ago.
            play.RestartAfter(TimeSpan.FromMinutes(1), save => { save["yesterdayAlways"] = then; save["yesterdayDay"] = then; });
            Assert.Equal(left, controller.peopleCount, 6);
            Assert.True(Play.Shown("diypeoplepnl"));
            Assert.StartsWith("While you were away, the planet disappeared " + (100 - left), Play.Text("diypeopletxt"));
        }
    }
}
