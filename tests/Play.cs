using System;
using System.IO;
using System.Linq;
using Example;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep their state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A run of the game as the start runs it, with its console captured and its save in a file of
    /// its own. Restart quits and starts again as a new process would, with the scripts' statics
    /// back at their first values.
    /// </summary>
    public sealed class Play : IDisposable
    {
        public readonly Start Start = new Start();
        readonly StringWriter output = new StringWriter();
        readonly TextWriter console = Console.Out;
        readonly string save = Path.Combine(Path.GetTempPath(), "PlayerPrefs-" + Guid.NewGuid() + ".json");

        public Play()
        {
            Console.SetOut(output);
            Boot();
        }

        public string Output => output.ToString();

        public void Restart()
        {
            Start.Quit();
            Boot();
        }

        void Boot()
        {
            foreach (Type script in typeof(menu).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))))
                script.TypeInitializer?.Invoke(null, null);
            Host.SavePath = save;
            Start.Boot();
        }

        public void Do(params string[] commands)
        {
            foreach (string command in commands) Start.Command(command);
        }

        public static T Script<T>() where T : MonoBehaviour => (T)Start.Script(typeof(T).Name);

        public static GameObject Find(string name) => Host.Tree().First(g => g.name == name);

        public static string Text(string name) => Find(name).GetComponent<Text>().text;

        public static bool Shown(string name) => Find(name).activeInHierarchy;

        public void Dispose()
        {
            Console.SetOut(console);
            File.Delete(save);
        }
    }
}
