/*
 * Checks the daily gift, the satellite present and the settings panel. Both gifts go through menu
 * presentGet, and Gifted accepts any of their outcomes; restarts reload the save, so the tests
 * also check what carries over to the next start, and the settings test reads the notification log
 * in play.Output.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class GiftAndSettingsTests
    {
        static menu Menu => Play.Script<menu>();

        /// <summary>
        /// A gift is one of: a 2 in Menu.x2, coins or people raised from 100 to 120, or diamonds
        /// above 100; the tests set coins and people to 100 first so the 120 checks hold.
        /// </summary>
        static bool Gifted() => Menu.x2.Contains(2) || Math.Abs(controller.coin - 120) < 1e-3 || Math.Abs(controller.peopleCount - 120) < 1e-3 || controller.diamond > 100;

        [Fact]
        public void TheDailyGiftIsTakenOnceADay()
        {
            using var play = new Play();
            play.Do("menu changeBttn 0", "menu SkipTeach", "wait 1.1");
            Assert.True(Play.Shown("dailyPresentBttn"));
            controller.coin = 100;
            controller.peopleCount = 100;
            play.Do("menu buttonoff", "menu presentGet");
            Assert.True(Gifted());
            Assert.NotEqual("", Play.Text("sputniktxt"));
            Assert.Equal("Come back tomorrow and take the gift!", Play.Text("tomorrowtxt"));
            // 2.1 seconds later both the gift button and the text panel are hidden.
            play.Do("wait 2.1");
            Assert.False(Play.Shown("dailyPresentBttn"));
            Assert.False(Play.Shown("textPnl"));
            play.Restart();
            // Restarting on the same day keeps the gift marked as taken.
            Assert.False(Play.Shown("dailyPresentBttn"));
            // A day of last year later in the calendar than today: the year has turned since.
            play.Restart("sv", save => save["yesterdayDay"] = DateTime.Now.AddDays(-364).DayOfYear);
            Assert.True(Play.Shown("dailyPresentBttn"));
        }

        [Fact]
        public void TheSatelliteSometimesFliesByWithAPresent()
        {
            using var play = new Play();
            Button present = Play.Find("sputnikBttn").GetComponent<Button>();
            // The present flies by only sometimes, so taskClose is repeated up to 300 times until
            // the present's button becomes clickable.
            for (int tries = 0; tries < 300 && !present.interactable; tries++) play.Do("menu taskClose");
            Assert.True(present.interactable);
            Assert.Equal("Sputnik", Play.Find("sputnik").GetComponent<Animator>().state);
            controller.coin = 100;
            // Buying the first skill and building gives income for the x2 check below.
            play.Do("menu buySkill 0", "menu buyBuilding 0");
            controller.coin = 100;
            controller.peopleCount = 100;
            play.Do("menu presentGet");
            Assert.True(Gifted());
            // A present's x2 on the first type doubles the income shown and paid by swipes.
            for (int tries = 0; tries < 100 && Menu.x2[0] == 1; tries++) play.Do("menu presentGet");
            Assert.Equal("3 / SEC", Play.Text("coinPerSectxt"));
        }

        [Fact]
        public void SettingsSwitchTheLanguageTheSoundAndTheReminder()
        {
            using var play = new Play();
            play.Do("menu settingsOpen");
            Assert.Equal("SETTINGS", Play.Text("menutxt4"));
            Assert.Equal("SOUND: ON", Play.Text("menutxt6"));
            Assert.Equal("PUSH NOTIFICATIONS: ON", Play.Text("pushtxt"));
            // With push on, a reminder is scheduled 12 hours ahead at start.
            Assert.Contains("in 12:00:00 (at ", play.Output);

            play.Do("menu changeLang", "menu offmusic");
            Assert.Equal("НАСТРОЙКИ", Play.Text("menutxt4"));
            Assert.Equal("РУССКИЙ", Play.Text("menutxt5"));
            Assert.Equal("ЗВУК: ВЫКЛ", Play.Text("menutxt6"));
            Assert.True(Play.Find("music").GetComponent<AudioSource>().mute);
            Assert.Equal("x2 пассивный доход!", Play.Text("passivex2text"));

            play.Do("menu pushoffon", "NotifScripts settingsPush");
            Assert.Equal("PUSH УВЕДОМЛЕНИЯ: ВЫКЛ", Play.Text("pushtxt"));
            Assert.EndsWith("Notifications cancelled: 1", play.Output.Trim());
            // Only output written after the restart is checked, so the scheduling line from the
            // first start does not count.
            int said = play.Output.Length;
            play.Restart();
            Assert.Equal("PUSH УВЕДОМЛЕНИЯ: ВЫКЛ", Play.Text("pushtxt"));
            Assert.DoesNotContain("in 12:00:00", play.Output.Substring(said));
            play.Do("menu pushoffon", "NotifScripts settingsPush");
            // Switching push back on schedules the reminder again, now with Russian text.
            Assert.Matches(@"in 12:00:00 \(at [-0-9: ]+\): Вас ждет ваш доход!", play.Output);
        }
    }
}
