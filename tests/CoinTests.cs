/*
 * Checks coin income from swipes on controller and the KMBMaker number format, which cuts to two
 * decimals and moves to the next suffix at each factor of 1000.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class CoinTests
    {
        [Fact]
        public void SwipingEarnsAFifthOfTheIncomeAStepWithAPopupEach()
        {
            using var play = new Play();
            play.Do("swipe controller 1000");
            string[] popups = Host.Tree(Play.Find("clickParent")).Select(g => g.GetComponent<Text>()?.text).Where(t => t != null).ToArray();
            // The 1000-pixel swipe raises 20 popups, but only 3 to 6 of them pay; each pay is 0.2
            // coins, a fifth of the one coin a second income.
            Assert.Equal(20, popups.Length);
            int pays = popups.Count(t => t == "+1");
            Assert.InRange(pays, 3, 6);
            Assert.Equal(0.2 * pays, controller.coin, 6);
            Assert.Equal(controller.KMBMaker(0.2 * pays), Play.Text("cointxt"));

            controller.coin = 12345;
            play.Do("wait 0.1");
            // 12345 shows as 12.34K, cut rather than rounded to 12.35K.
            Assert.Equal("12.34K", Play.Text("cointxt"));
            Assert.Equal("1 / SEC", Play.Text("coinPerSectxt"));
        }

        [Theory]
        [InlineData(999.999, "999.99")]
        [InlineData(1000, "1K")]
        [InlineData(1234567, "1.23M")]
        [InlineData(1999999999, "1.99B")]
        [InlineData(2.5e12, "2.5T")]
        [InlineData(7.891e15, "7.89aa")]
        public void NumbersReadInKMBFormTruncatedToTwoDecimals(double coins, string shown)
        {
            Assert.Equal(shown, controller.KMBMaker(coins));
        }
    }
}
