/*
 * Checks the ad rewards by driving the game through a Play harness: each test queues commands with
 * Do, then reads static game state such as controller.coin and Ads.timer and the texts of named UI
 * objects. Watching video 0 pays an offered coin sum, video 2 adds passive time capped at six
 * hours with a diamond bonus on the sixth view, and video 1 doubles offline income up to eight
 * hours.
 */
using System;
using Xunit;

namespace Tests
{
    public class AdsTests
    {
        [Fact]
        public void AnOfferedVideoPaysItsCoinsAndPassiveTime()
        {
            using var play = new Play();
            // The offer does not come on every check, so the loop retries up to 100 times before
            // the asserts below can fail.
            for (int tries = 0; tries < 100 && !Play.Shown("adsbttn"); tries++) play.Do("Ads checkAds");
            play.Do("Ads openAdspnl");
            Assert.False(Play.Shown("adsbttn"));
            Assert.Equal("Money-money!", Play.Text("textinpnl0"));
            double reward = double.Parse(Play.Text("textinpnl2"));
            Assert.InRange(reward, 60, 219);
            play.Do("Ads smotr 0");
            // Coins start at zero here, so after the video they equal the offered sum exactly.
            Assert.Equal(reward, controller.coin);
            Assert.False(Play.Shown("adspnl"));
            Assert.Contains("Video shown", play.Output);

            play.Do("menu passivepnlx2Open", "Ads smotr 2");
            Assert.Equal("60 min", Play.Text("timertxt"));
            play.Do("wait 3");
            // Three seconds of waiting add 2 to 3 coins and take as many seconds from the
            // 3600-second timer; the ranges absorb frame timing.
            Assert.InRange(controller.coin - reward, 2, 3);
            Assert.InRange(Ads.timer, 3597, 3598);
        }

        [Fact]
        public void PassiveTimeIsCappedAtSixHoursAndTheSixthVideoPaysDiamondsOnce()
        {
            using var play = new Play();
            play.Do("menu passivepnlx2Open");
            Assert.Equal("Check out 6 clips to get diamonds!", Play.Text("passivepnltxt3"));
            // Each video adds an hour, as the first test's "60 min" shows, so seven would pass the
            // 21600-second (six-hour) cap checked below.
            for (int i = 0; i < 5; i++) play.Do("Ads smotr 2");
            Assert.Equal(100, controller.diamond);
            play.Do("Ads smotr 2");
            Assert.Equal(140, controller.diamond);
            Assert.Equal("45", Play.Text("diamondtxt"));
            Assert.Equal("Come tomorrow!", Play.Text("passivepnltxt3"));
            play.Do("Ads smotr 2");
            Assert.Equal(140, controller.diamond);
            Assert.InRange(Ads.timer, 21599, 21600);

            // The counter is cleared with the day's tasks, not at each start without the gift.
            play.Restart();
            Assert.Equal("Come tomorrow!", Play.Text("passivepnltxt3"));
            // Setting the saved day to yesterday makes the restart treat the day's tasks as new.
            play.Restart("sv", save => save["yesterdayAlways"] = DateTime.Now.DayOfYear - 1);
            Assert.Equal("Check out 6 clips to get diamonds!", Play.Text("passivepnltxt3"));
        }

        [Fact]
        public void TheDoubledOfflineIncomeIsCappedAtEightHours()
        {
            using var play = new Play();
            play.RestartAfter(TimeSpan.FromHours(10));
            double coins = controller.coin;
            play.Do("Ads smotr 1");
            // Ten hours away count as 28800 seconds (eight hours), doubled, at this start's income
            // of one coin a second.
            Assert.Equal(28800 * 2, controller.coin - coins);
        }
    }
}
