// Stands in for Android, the app's host: starts the app as the phone would and lets a user work its screens from a terminal.
using System;

namespace AndroidHost
{
    /// <summary>
    /// Reads commands from standard input and prints the current page after each: `tap &lt;text&gt;`, `type &lt;field&gt; &lt;text&gt;`,
    /// `back`, `show`, `menu`, `wait &lt;text&gt;`, `bluetooth off|on`, `unbond`, `permission deny`, `activity &lt;type&gt;`,
    /// `camera &lt;image file&gt;`, `push &lt;type&gt; [key=value ...]`, `notification [text]` and `quit` (see <see cref="Phone.Usage"/>).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var dataDirectory = args.Length > 1 && args[0] == "--data" ? args[1] : null;
            var phone = Phone.Start(dataDirectory);
            Console.WriteLine(phone.Screen.Describe());

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                {
                    continue;
                }

                if (line == "quit")
                {
                    break;
                }

                Console.WriteLine(phone.Run(line));
            }

            phone.Stop();
            return 0;
        }
    }
}
