using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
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

        // The scripts' statics as a new process has them, put back at each start.
        static readonly List<(FieldInfo, object)> firstValues = typeof(menu).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(MonoBehaviour)))
            .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            .Select(f => (f, f.GetValue(null) is Array array ? array.Clone() : f.GetValue(null))).ToList();

        public Play()
        {
            Console.SetOut(output);
            Boot();
        }

        public string Output => output.ToString();

        /// <summary>Quits and starts again; edit, if given, changes the saved JSON of that PlayerPrefs key in between.</summary>
        public void Restart(string key = null, Action<JsonObject> edit = null)
        {
            Start.Quit();
            if (edit != null)
            {
                var prefs = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(save));
                JsonObject json = JsonNode.Parse(Convert.FromHexString(prefs[key])).AsObject();
                edit(json);
                prefs[key] = Convert.ToHexString(Encoding.UTF8.GetBytes(json.ToJsonString()));
                File.WriteAllText(save, JsonSerializer.Serialize(prefs));
            }
            Boot();
        }

        /// <summary>Moves the menu's save time back, as if the game had been closed that long.</summary>
        public void RestartAfter(TimeSpan away, Action<JsonObject> edit = null) => Restart("sv", json =>
        {
            DateTime then = DateTime.Now - away;
            json["date"] = new JsonArray(then.Year, then.Month, then.Day, then.Hour, then.Minute, then.Second);
            edit?.Invoke(json);
        });

        void Boot()
        {
            foreach (var (field, value) in firstValues) field.SetValue(null, value is Array array ? array.Clone() : value);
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
