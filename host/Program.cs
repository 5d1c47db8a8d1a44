using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Threading;
using UnityEngine;

namespace Host
{
    /// <summary>
    /// Plays Unity's part: sets the data paths, creates a GameObject with the game's start component
    /// (GameStart) and runs frames. Standard input takes the screen and touch:
    ///   screen              prints the active UI tree, with label and input texts
    ///   click NAME          sends OnClick to the active node of that name (or path a/b/c; on a blank
    ///                       placeholder, c is made below a/b when it is not there yet)
    ///   drag FROM TO        drags node FROM onto node TO as a touch would (press, drag, over TO, release, drop)
    ///   press NAME SECONDS  holds a touch on the node that long, then lets go
    ///   input NAME TEXT     sets an input's value (a slider's, a popup list's)
    ///   gui LABEL           presses the GUI button of that label (opening the debug menu if needed)
    ///   wait SECONDS        runs frames for that much game time
    ///   pause SECONDS       the game goes to the background for that long (the device clock moves on)
    ///   key NAME            presses a key (a KeyCode name, e.g. escape)
    ///   shake               shakes the device (its acceleration jumps six times, a frame each)
    ///   quit                ends the game
    /// Options: --data DIR (persistent data), --speed N (frames run N times faster than real time).
    /// HTTP goes through the usual proxy setting (http_proxy).
    /// </summary>
    public static class Program
    {
        private static double s_speed = 1.0;

        public static int Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--data")
                    Engine.persistentDataPath = args[i + 1];
                else if (args[i] == "--speed")
                    s_speed = double.Parse(args[i + 1], CultureInfo.InvariantCulture);
                else
                {
                    Console.Error.WriteLine("usage: Host [--data DIR] [--speed N]");
                    return 2;
                }
            }
            Console.OutputEncoding = Encoding.UTF8;
            new GameObject("GameStart").AddComponent<GameStart>();
            RunFor(Engine.FrameTime);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                    continue;
                switch (parts[0])
                {
                    case "screen":
                        Screen();
                        break;
                    case "click" when parts.Length >= 2:
                        Click(parts[1]);
                        break;
                    case "drag" when parts.Length >= 3:
                        Drag(parts[1], parts[2]);
                        break;
                    case "press" when parts.Length >= 3:
                        Press(parts[1], float.Parse(parts[2], CultureInfo.InvariantCulture));
                        break;
                    case "input" when parts.Length >= 2:
                        Input(parts[1], parts.Length > 2 ? parts[2] : "");
                        break;
                    case "gui" when parts.Length >= 2:
                        Gui(line.Trim().Substring(4).Trim());
                        break;
                    case "wait" when parts.Length >= 2:
                        RunFor(float.Parse(parts[1], CultureInfo.InvariantCulture));
                        break;
                    case "pause" when parts.Length >= 2:
                        Engine.SendApplicationMessage("OnApplicationPause", true);
                        TimeUtil.clockOffset += (long)(double.Parse(parts[1], CultureInfo.InvariantCulture) * 1000);
                        Engine.SendApplicationMessage("OnApplicationPause", false);
                        RunFor(Engine.FrameTime);
                        break;
                    case "shake":
                        Shake();
                        break;
                    case "key" when parts.Length >= 2:
                        UnityEngine.Input.PressKey(Enum.Parse<KeyCode>(parts[1], true));
                        RunFor(Engine.FrameTime);
                        break;
                    case "quit":
                        Application.Quit();
                        // The player ends on quitting, whatever threads the game started (ABSave's).
                        Environment.Exit(0);
                        return 0;
                    default:
                        Console.WriteLine("? " + line);
                        break;
                }
                Console.WriteLine("> done " + parts[0]);
            }
            Application.Quit();
            Environment.Exit(0);
            return 0;
        }

        /// <summary>Runs frames for that much game time, each frame taking its share of real time.</summary>
        private static void RunFor(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Ceiling(seconds / Engine.FrameTime - 1e-4));
            var clock = Stopwatch.StartNew();
            for (int i = 1; i <= frames; i++)
            {
                Engine.RunFrame();
                int ahead = (int)(i * Engine.FrameTime * 1000 / s_speed - clock.ElapsedMilliseconds);
                if (ahead > 0)
                    Thread.Sleep(ahead);
            }
        }

        private static IEnumerable<Transform> Roots()
        {
            foreach (UIRoot root in UnityEngine.Object.FindObjectsOfType<UIRoot>())
                yield return root.transform;
        }

        private static void Screen()
        {
            foreach (Transform root in Roots())
                Print(root, 0);
        }

        private static void Print(Transform t, int depth)
        {
            if (!t.gameObject.activeInHierarchy)
                return;
            var sb = new StringBuilder(new string(' ', depth * 2)).Append(t.name);
            UIInput input = Existing<UIInput>(t);
            UILabel label = Existing<UILabel>(t);
            UIProgressBar slider = Existing<UIProgressBar>(t);
            UIPopupList popup = Existing<UIPopupList>(t);
            if (input != null)
                sb.Append(" [input: ").Append(input.value).Append(']');
            else if (slider != null)
                sb.Append(" [value: ").Append(slider.value.ToString(CultureInfo.InvariantCulture)).Append(']');
            else if (popup != null)
                sb.Append(" [value: ").Append(popup.value).Append(']');
            else if (label != null && !string.IsNullOrEmpty(label.text))
                sb.Append(" [").Append(label.text.Replace("\n", "\\n")).Append(']');
            Console.WriteLine(sb);
            for (int i = 0; i < t.childCount; i++)
                Print(t.GetChild(i), depth + 1);
        }

        /// <summary>A component the node has (GetComponent would add one to a blank placeholder node).</summary>
        private static T Existing<T>(Transform t) where T : Component
        {
            T[] found = t.GetComponents<T>();
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>The active node of that name, or whose path ends with "a/b/c"; the deepest-last one wins.</summary>
        private static GameObject Find(string path)
        {
            string[] parts = path.Split('/');
            GameObject found = null;
            foreach (Transform root in Roots())
                Search(root, parts, ref found);
            if (found == null)
                Console.WriteLine("no active node " + path);
            return found;
        }

        private static void Search(Transform t, string[] parts, ref GameObject found)
        {
            if (!t.gameObject.activeInHierarchy)
                return;
            Transform p = t;
            bool match = true;
            for (int i = parts.Length - 1; i >= 0 && match; i--, p = p == null ? null : p.parent)
                match = p != null && p.name == parts[i];
            if (match)
                found = t.gameObject;
            for (int i = 0; i < t.childCount; i++)
                Search(t.GetChild(i), parts, ref found);
        }

        /// <summary>
        /// Drags FROM onto TO as a touch would, through UICamera.Notify: OnPress and OnDragStart on
        /// FROM, OnDrag by the move that brings it onto TO, OnDragOver on TO; then the release:
        /// OnDragOut on TO, OnDragEnd and OnPress(false) on FROM, OnDrop on TO.
        /// </summary>
        private static void Drag(string from, string to)
        {
            GameObject a = Find(from), b = Find(to);
            if (a == null || b == null)
                return;
            Transform parent = a.transform.parent;
            Vector3 target = parent == null ? b.transform.position : parent.InverseTransformPoint(b.transform.position);
            Vector2 delta = target - a.transform.localPosition;
            UICamera.Notify(a, "OnPress", true);
            RunFor(Engine.FrameTime);
            UICamera.Notify(a, "OnDragStart", null);
            UICamera.Notify(a, "OnDrag", delta);
            RunFor(Engine.FrameTime);
            UICamera.Notify(b, "OnDragOver", a);
            RunFor(Engine.FrameTime);
            UICamera.Notify(b, "OnDragOut", a);
            UICamera.Notify(a, "OnDragEnd", null);
            UICamera.Notify(a, "OnPress", false);
            UICamera.Notify(b, "OnDrop", a);
            RunFor(Engine.FrameTime);
        }

        /// <summary>Holds a touch on the node for that much game time, then lets go.</summary>
        private static void Shake()
        {
            for (int i = 0; i < 12; i++)
            {
                UnityEngine.Input.acceleration = i % 2 == 0 ? new Vector3(0f, 0f, 2f) : Vector3.zero;
                RunFor(Engine.FrameTime);
            }
        }

        private static void Press(string name, float seconds)
        {
            GameObject go = Find(name);
            if (go == null)
                return;
            UICamera.Notify(go, "OnPress", true);
            RunFor(seconds);
            UICamera.Notify(go, "OnPress", false);
            RunFor(Engine.FrameTime);
        }

        private static void Click(string name)
        {
            GameObject go = Touch(name) ?? Find(name);
            if (go == null)
                return;
            UICamera.Notify(go, "OnClick", null);
            RunFor(Engine.FrameTime);
        }

        /// <summary>
        /// Presses the immediate-mode GUI button of that label (the debug menu's); if none is drawn,
        /// double-taps the screen first, which opens that menu, and presses again.
        /// </summary>
        private static void Gui(string label)
        {
            GUI.Press(label);
            RunFor(Engine.FrameTime);
            if (!GUI.PressTaken)
            {
                UnityEngine.Input.Tap();
                RunFor(Engine.FrameTime);
                UnityEngine.Input.Tap();
                RunFor(Engine.FrameTime);
                GUI.Press(label);
                RunFor(Engine.FrameTime);
            }
            if (!GUI.PressTaken)
                Console.WriteLine("no gui button " + label);
        }

        /// <summary>
        /// A node "a/b" that is not there yet, below a node a of a blank placeholder prefab: b is
        /// made there, as the game's own look-ups make the nodes of a blank prefab (a list item's button).
        /// </summary>
        private static GameObject Touch(string path)
        {
            int cut = path.LastIndexOf('/');
            if (cut <= 0)
                return null;
            GameObject found = null;
            foreach (Transform root in Roots())
                Search(root, path.Split('/'), ref found);
            if (found != null)
                return null;
            foreach (Transform root in Roots())
                Search(root, path.Substring(0, cut).Split('/'), ref found);
            Transform made = found == null ? null : found.transform.ExChild(path.Substring(cut + 1));
            return made == null ? null : made.gameObject;
        }

        private static void Input(string name, string text)
        {
            GameObject go = Find(name);
            UIInput input = go == null ? null : Existing<UIInput>(go.transform);
            UIProgressBar slider = go == null ? null : Existing<UIProgressBar>(go.transform);
            UIPopupList popup = go == null ? null : Existing<UIPopupList>(go.transform);
            if (input != null)
                input.value = text;
            else if (slider != null)
                slider.value = float.Parse(text, CultureInfo.InvariantCulture);
            else if (popup != null)
                popup.value = text;
            else
            {
                Console.WriteLine("no input " + name);
                return;
            }
            RunFor(Engine.FrameTime);
        }
    }
}
