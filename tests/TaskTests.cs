/*
 * Checks the daily tasks. Offer writes three task types into menu.typeTask, clears their progress
 * and runs checkTask on each slot, which may replace a type. Tests then make progress through
 * swipes, holds and purchases and claim diamonds by slot. A restart with an earlier
 * yesterdayAlways day makes the game treat the day as new.
 */
using System;
using System.Linq;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class TaskTests
    {
        static menu Menu => Play.Script<menu>();

        static void Offer(params int[] types)
        {
            // All three types are written and all progress cleared before any checkTask runs, so
            // each check sees the complete new set.
            for (int i = 0; i < 3; i++)
            {
                menu.typeTask[i] = types[i];
                menu.sumNow[i] = 0;
            }
            for (int i = 0; i < 3; i++) Menu.checkTask(i);
        }

        [Fact]
        public void SwipesHoldsAndPurchasesCompleteTheDaysTasksForDiamonds()
        {
            using var play = new Play();
            play.Do("menu changeBttn 0", "menu SkipTeach");
            Offer(1, 0, 2);
            // Slot 0 is not done yet, so claiming it pays nothing and diamonds stay at 100.
            play.Do("menu getdiamondfortask 0");
            Assert.Equal(100, controller.diamond);
            Offer(0, 5, 2);
            play.Do("menu taskOpen");
            Assert.StartsWith("Earn a day ", Play.Text("tasktext0"));
            Assert.Equal("Swipe around the screen for 60 seconds", Play.Text("tasktext1"));
            Assert.Equal("Buy any skill", Play.Text("tasktext2"));

            // A type-0 task counts coins earned, so after swiping, its progress equals the coin
            // total.
            play.Do("swipe controller 1000");
            Assert.Equal(controller.coin, menu.sumNow[0], 3);
            // Ten seconds of holding leave the swipe task at 0. Sixty-one seconds take it to its
            // cap of 60 and fill its slider.
            play.Do("hold controller 10");
            Assert.Equal(0, menu.sumNow[1]);
            play.Do("hold controller 61");
            Assert.Equal(60, menu.sumNow[1]);
            Assert.Equal(1, Play.Find("sliderTask1").GetComponent<Slider>().value);
            controller.coin = 20;
            play.Do("menu buySkill 0");
            Assert.Equal(1, menu.sumNow[2]);

            // Slot 0 still pays nothing. The two finished slots together add between 10 and 48
            // diamonds, and a claimed slot's button is then disabled.
            play.Do("menu getdiamondfortask 0");
            Assert.Equal(100, controller.diamond);
            play.Do("menu getdiamondfortask 1", "menu getdiamondfortask 2");
            Assert.InRange(controller.diamond, 110, 148);
            Assert.False(Play.Find("taskBttn1").GetComponent<Button>().interactable);

            // A saved day one before today starts a new day: progress is cleared and three
            // distinct types are drawn.
            play.RestartAfter(TimeSpan.FromMinutes(1), save => save["yesterdayAlways"] = DateTime.Now.DayOfYear - 1);
            Assert.Equal(new float[3], menu.sumNow);
            Assert.Equal(3, menu.typeTask.Distinct().Count());

            menu.sumNow[0] = 1;
            play.Do("wait 0.1");
            // A saved day 364 days back also clears progress that was set before the restart.
            play.RestartAfter(TimeSpan.FromMinutes(1), save => save["yesterdayAlways"] = DateTime.Now.AddDays(-364).DayOfYear);
            Assert.Equal(new float[3], menu.sumNow);
        }

        [Fact]
        public void TheGeneratorNeverGivesTwoTasksOfOneType()
        {
            using var play = new Play();
            // The seeded Random gives the same 300 triples on every run, repeats included, and
            // checkTask must separate every repeat.
            var random = new Random(1);
            for (int trial = 0; trial < 300; trial++)
            {
                Offer(random.Next(6), random.Next(6), random.Next(6));
                Assert.Equal(3, menu.typeTask.Distinct().Count());
            }
        }

        [Fact]
        public void ABuildingTaskIsOfferedWhileThePlanetLacksBuildings()
        {
            using var play = new Play();
            // With buildings missing, type 3 stays in slot 0 with a goal of one, and buying
            // building 0 completes it.
            Offer(3, 0, 1);
            Assert.Equal(3, menu.typeTask[0]);
            Assert.Equal(1, menu.summaMax[0]);
            controller.coin = 1000;
            play.Do("menu buyBuilding 0");
            Assert.Equal(1, menu.sumNow[0]);

            // Once buildings 1 to 4 are bought too, checkTask no longer keeps type 3 in slot 0.
            for (int i = 1; i < 5; i++) play.Do("menu buyBuilding " + i);
            Offer(3, 0, 1);
            Assert.NotEqual(3, menu.typeTask[0]);
        }
    }
}
