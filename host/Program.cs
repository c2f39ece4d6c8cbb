// The start: does Unity's part for the game. It sets up the engine stand-in, registers the scenes
// the game loads by name (Scenes.cs), loads Init and steps the frame loop as standard input asks.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

namespace AldeTix.Host
{
    public static partial class GameHost
    {
        // The job groups' own commands (GameHost.<Group>.cs): each sets handled when the line is its.
        static partial void CommandBackground(string[] words, ref bool handled);
        static partial void CommandInput(string[] words, ref bool handled);

        /// <summary>
        /// Points the engine at the saved-data folder (kept between runs), registers the scenes
        /// and loads Init, as the player does at app start.
        /// </summary>
        public static void Start(string persistentDataPath)
        {
            Directory.CreateDirectory(persistentDataPath);
            Application.persistentDataPath = Path.GetFullPath(persistentDataPath);
            Application.platform = RuntimePlatform.Android;
            Application.identifier = "com.aldetix.game";
            // The project's layers, as its settings name them.
            foreach (var layer in SRLayers.All)
            {
                LayerMask.LayerNames[layer.index] = layer.name;
            }
            Scenes.Register();
            SceneManager.sceneLoaded += (scene, mode) => Console.WriteLine("host: scene loaded: " + scene.name);
            SceneManager.activeSceneChanged += (from, to) => Console.WriteLine("host: active scene: " + to.name);
            SceneManager.LoadScene(SRScenes.Init.name);
        }

        /// <summary>
        /// Runs one input line: "tap X Y", "click NAME", "type NAME TEXT", "frames N", "seconds S"
        /// or "quit".
        /// Returns false once the game has quit.
        /// </summary>
        public static bool Command(string line)
        {
            var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return !EngineLoop.IsQuitting;
            }
            float x, y;
            int n;
            switch (words[0])
            {
                case "tap":
                    if (words.Length == 3 && TryFloat(words[1], out x) && TryFloat(words[2], out y))
                    {
                        // Down in one frame, up in the next.
                        Input.Click(new Vector3(x, y, 0f));
                        EngineLoop.RunFrames(2);
                        return !EngineLoop.IsQuitting;
                    }
                    break;
                case "click":
                    if (words.Length >= 2)
                    {
                        Click(string.Join(" ", words.Skip(1)));
                        return !EngineLoop.IsQuitting;
                    }
                    break;
                case "type":
                    if (words.Length >= 3)
                    {
                        Type(words[1], string.Join(" ", words.Skip(2)));
                        return !EngineLoop.IsQuitting;
                    }
                    break;
                case "frames":
                    if (words.Length == 2 && int.TryParse(words[1], out n))
                    {
                        EngineLoop.RunFrames(n);
                        return !EngineLoop.IsQuitting;
                    }
                    break;
                case "seconds":
                    if (words.Length == 2 && TryFloat(words[1], out x))
                    {
                        EngineLoop.RunFor(x);
                        return !EngineLoop.IsQuitting;
                    }
                    break;
                case "quit":
                    Application.Quit();
                    return false;
            }
            var handled = false;
            CommandBackground(words, ref handled);
            CommandInput(words, ref handled);
            if (handled)
            {
                return !EngineLoop.IsQuitting;
            }
            Console.WriteLine("host: unknown command: " + line.Trim());
            return !EngineLoop.IsQuitting;
        }

        /// <summary>
        /// A click on the active, interactable button or toggle of that name (or whose path ends
        /// with it, e.g. "Panel/PlayButton", or whose shown label reads it), then one frame.
        /// </summary>
        private static void Click(string name)
        {
            var button = UnityEngine.Object.FindObjectsOfType<UnityEngine.UI.Selectable>()
                .Where(b => b is IPointerClickHandler && b.isActiveAndEnabled && b.interactable)
                .FirstOrDefault(b => b.name == name || PathOf(b.transform).EndsWith("/" + name)
                    || b.GetComponentsInChildren<TMPro.TMP_Text>().Any(t => t.text == name));
            if (button == null)
            {
                Console.WriteLine("host: no active button named '" + name + "'");
                return;
            }
            ExecuteEvents.Execute(button.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
            EngineLoop.RunFrames(1);
        }

        /// <summary>
        /// Typing into the active text field of that name (or path end): its text is set, then the
        /// end of editing is sent with it, as the keyboard's return key does; then one frame.
        /// </summary>
        private static void Type(string name, string text)
        {
            var field = UnityEngine.Object.FindObjectsOfType<TMPro.TMP_InputField>()
                .Where(f => f.isActiveAndEnabled && f.interactable)
                .FirstOrDefault(f => f.name == name || PathOf(f.transform).EndsWith("/" + name));
            if (field == null)
            {
                Console.WriteLine("host: no active text field named '" + name + "'");
                return;
            }
            field.text = text;
            field.onEndEdit.Invoke(text);
            EngineLoop.RunFrames(1);
        }

        private static string PathOf(Transform t)
        {
            return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
        }

        private static bool TryFloat(string s, out float value)
        {
            return float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }
    }

    public static class Program
    {
        /// <summary>
        /// The saved-data folder is the first argument, else ALDETIX_DATA, else ./aldetix-data, so
        /// a second run continues the first. Input ends with "quit" or the end of standard input;
        /// then the process ends, as a quitting player's does (the game's own threads with it).
        /// </summary>
        public static int Main(string[] args)
        {
            var data = args.Length > 0 ? args[0]
                : Environment.GetEnvironmentVariable("ALDETIX_DATA")
                ?? Path.Combine(Directory.GetCurrentDirectory(), "aldetix-data");
            GameHost.Start(data);
            string line;
            while ((line = Console.ReadLine()) != null && GameHost.Command(line))
            {
            }
            Application.Quit();
            Console.Out.Flush();
            Environment.Exit(0);
            return 0;
        }
    }
}
