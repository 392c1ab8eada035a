using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// Unity's part at run time: loads scene 0, steps frames, and turns commands into a player's
    /// button presses and touches.
    /// </summary>
    public class Start
    {
        int pointer;

        /// <summary>Loads the loading screen and runs frames, printing its progress, until the main scene is up and started.</summary>
        public void Boot()
        {
            Scenes.Register();
            Host.Boot();
            string shown = null;
            while (Host.Tree().Any(g => g.GetComponent<SceneLoading>() != null))
            {
                string progress = Host.Tree().Select(g => g.GetComponent<Text>()).FirstOrDefault(t => t != null)?.text;
                if (progress != shown && progress != "") Console.WriteLine("Loading " + (shown = progress));
                Host.Frame();
            }
            Console.WriteLine("Main scene loaded");
            Host.Frame();
        }

        public void Quit() => Host.Quit();

        public void Command(string line)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return;
            float Number() => words.Length > 2 ? float.Parse(words[2], CultureInfo.InvariantCulture) : 0;
            try
            {
                switch (words[0])
                {
                    case "wait": Frames(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
                    case "pause": Host.Send("OnApplicationPause", true); break;
                    case "resume": Host.Send("OnApplicationPause", false); break;
                    case "show": Show(string.Join(" ", words.Skip(1))); break;
                    case "swipe": Swipe(Script(words[1]), Number()); break;
                    case "hold": Hold(Script(words[1]), Number()); break;
                    default: Press(words[0], words.Length > 1 ? words[1] : "", words.Skip(2).Select(int.Parse).ToArray()); break;
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is IndexOutOfRangeException)
            {
                // A missing or mistyped number: the line is skipped, as an unknown button is.
                Console.WriteLine("Did not understand: " + line);
            }
        }

        /// <summary>A button press: the public method of that script in the scene, then a frame.</summary>
        public void Press(string script, string method, params int[] args)
        {
            MonoBehaviour target = Script(script);
            var handler = target?.GetType().GetMethod(method, args.Select(a => typeof(int)).ToArray());
            if (handler == null || !handler.IsPublic)
            {
                Console.WriteLine("No button " + script + " " + method);
                return;
            }
            try
            {
                handler.Invoke(target, args.Cast<object>().ToArray());
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                // As in Unity, a button's exception is logged and the game goes on.
                Console.Error.WriteLine(e.InnerException);
            }
            Host.Frame();
        }

        public void Frames(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds * 60); i++) Host.Frame();
        }

        /// <summary>A drag on the script's touch area: down, begin drag, 20-pixel moves a frame up and down the screen, up.</summary>
        public void Swipe(MonoBehaviour area, float pixels)
        {
            PointerEventData touch = Down(area);
            if (touch == null) return;
            for (float moved = 20; moved <= pixels; moved += 20)
            {
                float y = moved % 3200;
                touch.position = new Vector2(540, 200 + (y <= 1600 ? y : 3200 - y));
                (area as IDragHandler)?.OnDrag(touch);
                Host.Frame();
            }
            Up(area, touch);
        }

        /// <summary>A finger held still on the script's touch area for that many seconds.</summary>
        public void Hold(MonoBehaviour area, float seconds)
        {
            PointerEventData touch = Down(area);
            if (touch == null) return;
            Frames(seconds);
            Up(area, touch);
        }

        PointerEventData Down(MonoBehaviour area)
        {
            if (area == null || !area.gameObject.activeInHierarchy)
            {
                Console.WriteLine("That touch area is not on screen");
                return null;
            }
            var touch = new PointerEventData { pointerId = ++pointer, position = new Vector2(540, 200) };
            (area as IPointerDownHandler)?.OnPointerDown(touch);
            (area as IBeginDragHandler)?.OnBeginDrag(touch);
            return touch;
        }

        /// <summary>As in Unity, the lift reaches only a script that also takes the press (IPointerDownHandler).</summary>
        void Up(MonoBehaviour area, PointerEventData touch)
        {
            if (area is IPointerDownHandler) (area as IPointerUpHandler)?.OnPointerUp(touch);
            Host.Frame();
        }

        /// <summary>The screen: each active Text with something in it, or those whose name holds the word.</summary>
        public void Show(string word)
        {
            foreach (GameObject go in Host.Tree().Where(g => g.activeInHierarchy && g.name.Contains(word, StringComparison.OrdinalIgnoreCase)))
            {
                Text text = go.GetComponent<Text>();
                if (text != null && text.text.Trim() != "") Console.WriteLine(go.name + ": " + text.text.Replace("\n", " / "));
            }
        }

        public static MonoBehaviour Script(string name) =>
            Host.Tree().Select(g => g.GetComponent<MonoBehaviour>()).FirstOrDefault(s => s?.GetType().Name == name);
    }
}
