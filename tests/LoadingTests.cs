/*
 * Checks that a fresh start prints loading progress up to 100%, and that picking language 0 shows
 * zero coins and the English lesson texts.
 */
using Xunit;

namespace Tests
{
    public class LoadingTests
    {
        [Fact]
        public void LoadingScreenReachesFullAndBringsUpTheMainScene()
        {
            using var play = new Play();
            Assert.Contains("Loading 33%", play.Output);
            Assert.Contains("Loading 100%", play.Output);
            play.Do("menu changeBttn 0", "wait 1");
            Assert.Equal("0", Play.Text("cointxt"));
            Assert.Equal("START", Play.Text("upteachtxt"));
            Assert.Equal("SKIP", Play.Text("skiptxt"));
        }
    }
}
