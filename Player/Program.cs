using System.Globalization;
using UnityEngine;

namespace Player
{
    /// <summary>
    /// The start: sets the game up as its first scene holds it, then runs the commands read from standard
    /// input (wait S, tap X Y, back, pause, resume, screen, quit).
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Width and height go through int.Parse and throw on a non-number. Without --device,
            // no device file is loaded.
            Setup.Launch(Option(args, "--data", ".playdata"), int.Parse(Option(args, "--width", "480")),
                int.Parse(Option(args, "--height", "800")), Option(args, "--device", null));
            string line;
            // QuitRequested is tested before each read, so a quit raised while a command runs ends
            // the loop. End of input ends it too.
            while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
            {
                var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                switch (words[0])
                {
                    // wait needs one argument and tap needs two; fewer throws
                    // IndexOutOfRangeException.
                    case "wait": Engine.Run(Number(words[1])); break;
                    case "tap": Engine.Tap(Number(words[1]), Number(words[2])); break;
                    case "back": Engine.Back(); break;
                    case "pause": Engine.Pause(); break;
                    case "resume": Engine.Resume(); break;
                    case "screen":
                        foreach (var item in Engine.Gui) Console.WriteLine(item);
                        foreach (var (name, rect) in Engine.Colliders())
                            Console.WriteLine("object " + name + " " + rect.x + "," + rect.y + " " + rect.width + "x" + rect.height);
                        break;
                    // Returns at once, so Engine.Quit is not called a second time below.
                    case "quit": Engine.Quit(); return;
                    default: Console.WriteLine("unknown command: " + line); break;
                }
            }
            Engine.Quit();
        }

        static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

        static string Option(string[] args, string name, string fallback)
        {
            int i = Array.IndexOf(args, name);
            // An option given as the last argument has no value and gets the fallback.
            return i >= 0 && i + 1 < args.Length ? args[i + 1] : fallback;
        }
    }
}
