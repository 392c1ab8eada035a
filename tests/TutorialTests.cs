/*
 * Checks the lessons on a first launch. The language buttons come before the HUD, each lesson
 * types its text out over time, and SkipTeach moves to the next page or closes the lesson. Each
 * finished lesson prints an analytics event to the captured console.
 */
using Xunit;

namespace Tests
{
    public class TutorialTests
    {
        [Fact]
        public void FirstLaunchAsksTheLanguageTypesTheLessonsAndSendsTheirEvents()
        {
            using var play = new Play();
            Assert.True(Play.Shown("langBttn"));
            Assert.False(Play.Shown("HUD"));
            play.Do("menu changeBttn 1", "wait 1");
            Assert.Equal("НАЧАЛО", Play.Text("upteachtxt"));
            // After one second the shown text is a prefix of the full lesson, at least ten
            // characters long but not all of it, which shows it is typed out over time.
            string typed = Play.Text("teachtxt");
            Assert.StartsWith(typed, Languages.teachWord[1, 1]);
            Assert.InRange(typed.Length, 10, Languages.teachWord[1, 1].Length - 1);

            play.Do("menu SkipTeach", "wait 1.1");
            Assert.False(Play.Shown("teachpnl"));
            Assert.True(Play.Shown("HUD"));
            Assert.Contains("fb_mobile_tutorial_completion fb_content_id=tutorial_1,", play.Output);

            // The shop lesson goes straight on to the building lesson.
            play.Do("menu shopOpen", "wait 0.5");
            Assert.Equal("МАГАЗИН", Play.Text("upteachtxt"));
            play.Do("menu SkipTeach", "wait 0.2");
            Assert.Equal("СТРОЙКА", Play.Text("upteachtxt"));
            play.Do("menu SkipTeach", "wait 1.1", "menu shopCategoryOpen 1", "wait 0.5");
            Assert.Equal("НАВЫКИ", Play.Text("upteachtxt"));
            play.Do("menu SkipTeach", "wait 1.1", "menu shopCategoryOpen 2", "wait 0.5");
            Assert.Equal("БОНУСЫ", Play.Text("upteachtxt"));
            // By the map lesson, the event for the ninth lesson has been printed.
            play.Do("menu SkipTeach", "wait 1.1", "menu shopClose", "menu mapOpen", "wait 2");
            Assert.Equal("КАРТА", Play.Text("upteachtxt"));
            Assert.Contains("fb_content_id=tutorial_9,", play.Output);
        }

        [Fact]
        public void ALessonPlaysOnceAndClosesByItselfAfterItsTwoPages()
        {
            using var play = new Play();
            // Thirteen seconds without input close the first lesson by themselves and bring up the
            // HUD.
            play.Do("menu changeBttn 0", "wait 13");
            Assert.False(Play.Shown("teachpnl"));
            Assert.True(Play.Shown("HUD"));
            // Left alone for 45 seconds, the shop lesson ends and prints its event. Reopening the
            // shop then shows no lesson.
            play.Do("menu shopOpen", "wait 45");
            Assert.Contains("fb_content_id=tutorial_5,", play.Output);
            play.Do("menu shopClose", "menu shopOpen", "wait 1");
            Assert.False(Play.Shown("teachpnl"));
        }
    }
}
