/*
 * Checks shop prices, purchases and refusals. Tests set coins or diamonds directly, buy by index
 * through menu commands, and read prices and levels from the menu script's fields via Play.Script,
 * or from the named texts, colours and buttons.
 */
using System;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class ShopTests
    {
        /// <summary>
        /// The menu script is looked up through Play.Script on each use rather than held.
        /// </summary>
        static menu Menu => Play.Script<menu>();

        [Fact]
        public void SkillsBuildingsAndBonusesAreBoughtAndTheButtonsColouredByWhatIsAffordable()
        {
            using var play = new Play();
            controller.coin = 20;
            // Skill 0 costs 5, so 20 becomes 15. Its next price is 2.5 times that, 12.5, and level
            // 1 earns 1.5 a second.
            play.Do("menu shopOpen", "menu buySkill 0");
            Assert.Equal(15, controller.coin);
            Assert.Equal(5, controller.peopleCount);
            Assert.Equal(1.5, controller.coinPerSec);
            Assert.Equal("LV 1", Play.Text("skill0 lvl"));
            Assert.Equal("12.5", Play.Text("skill0 cost"));
            Assert.Equal("+1.5/sec", Play.Text("skill0 earn"));
            // The expected colours come from the menu's own colors array. Skill 0 gets entry 5,
            // and the unaffordable skill 3 gets entry 3.
            Assert.Equal(Menu.colors[5], Play.Find("skill0 buy").GetComponent<Image>().color);
            Assert.Equal(Menu.colors[3], Play.Find("skill3 buy").GetComponent<Image>().color);

            // The first building costs 1 and lifts income from 1.5 to 2. Building 1 is then priced
            // five times higher, at 5.
            play.Do("menu buyBuilding 0");
            Assert.Equal(14, controller.coin);
            Assert.Equal(2, controller.coinPerSec);
            Assert.Equal("Purchased", Play.Text("building0 cost"));
            // The show command prints "name: text" to the captured console, so the line is read
            // from the end of the output.
            play.Do("show building0 cost");
            Assert.EndsWith("building0 cost: Purchased", play.Output.Trim());
            Assert.Equal("5", Play.Text("building1 cost"));
            Assert.Equal("1", Play.Text("koftypeBuilding0"));
            Assert.True(Play.Shown("decoration0"));

            // Bonus 0 takes 10 of the 100 diamonds and lifts income from 2 to 3. Its button stays
            // disabled while the bonus runs.
            play.Do("menu buyBonusesx2 0");
            Assert.Equal(90, controller.diamond);
            Assert.Equal(3, controller.coinPerSec);
            Assert.False(Play.Find("bonus0 buy").GetComponent<Button>().interactable);
            // Bonus 8 halves the building price factor from 5 to 2.5.
            play.Do("menu buyBonusesBuildCost 8");
            Assert.Equal(2.5, Menu.costBuild);
            Assert.Equal("40", Play.Text("bonus8 cost"));
            // Bonus 14 adds 5 people, taking them from 5 to 10. Bonuses 8 and 14 together used 60
            // diamonds, from 90 down to 30.
            play.Do("menu buyBonusesPeople 14");
            Assert.Equal(10, controller.peopleCount);
            Assert.Equal(30, controller.diamond);
        }

        [Fact]
        public void SkillCostGrowsTwoAndAHalfTimesToLevelSevenThenSixTimes()
        {
            using var play = new Play();
            // A billion coins ensure that none of the nine purchases is refused.
            controller.coin = 1e9;
            for (int level = 1; level <= 9; level++) play.Do("menu buySkill 0");
            // Levels 1 to 7 each multiply the price of 5 by 2.5, and levels 8 and 9 each multiply
            // it by 6, giving 5 × 2.5^7 × 36.
            Assert.Equal(5 * Math.Pow(2.5, 7) * 36, Menu.costSkill[0], 6);
            Assert.Equal(9, Menu.lvlSkill[0]);
        }

        [Fact]
        public void ABuildingIsBoughtOnceAndEachPurchaseMakesTheNextFiveTimesDearer()
        {
            using var play = new Play();
            controller.coin = 100;
            // The second purchase of building 0 is refused, so coins go 100 − 1 − 5 = 94, and the
            // two purchases leave costBuild at 1 × 5 × 5 = 25.
            play.Do("menu buyBuilding 0", "menu buyBuilding 0", "menu buyBuilding 1");
            Assert.Equal(94, controller.coin);
            Assert.Equal(2, Menu.currentBuildingCount);
            Assert.Equal(25, Menu.costBuild);
        }

        [Fact]
        public void PurchasesAreRefusedWhenCoinsOrDiamondsAreShort()
        {
            using var play = new Play();
            controller.coin = 4;
            controller.diamond = 9;
            // Four coins are below the skill price of 5, and 9 diamonds are below each bonus
            // price, so every purchase is refused and nothing changes.
            play.Do("menu buySkill 0", "menu buyBonusesx2 0", "menu buyBonusesBuildCost 7", "menu buyBonusesPeople 11");
            Assert.Equal(4, controller.coin);
            Assert.Equal(9, controller.diamond);
            Assert.Equal(0, Menu.lvlSkill[0]);
            Assert.Equal(1, Menu.x2[0]);
            Assert.Equal(1, Menu.costBuild);
        }

        [Fact]
        public void TheX2BonusEndsAfterSixtySeconds()
        {
            using var play = new Play();
            controller.coin = 20;
            // Bonus 5 is held in x2[4]. It is still 2 after 59 seconds, and by 60.5 seconds every
            // entry is back at 1 and income falls from 3 to 2.
            play.Do("menu buySkill 0", "menu buyBuilding 0", "menu buyBonusesx2 5");
            Assert.Equal(3, controller.coinPerSec);
            play.Do("wait 59");
            Assert.Equal(2, Menu.x2[4]);
            play.Do("wait 1.5");
            Assert.Equal(new[] { 1, 1, 1, 1, 1 }, Menu.x2);
            Assert.Equal(2, controller.coinPerSec);
            Assert.True(Play.Find("bonus5 buy").GetComponent<Button>().interactable);
        }
    }
}
