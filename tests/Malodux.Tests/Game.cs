using System.Diagnostics;
using System.Text;
using Xunit;

namespace Malodux.Tests
{
    /// <summary>
    /// Plays the built game as a player does: in a terminal made by script(1), from src/ as the
    /// working directory, typing lines and reading what the game prints.
    /// </summary>
    static class Game
    {
        static readonly string Src = FindSrc();
        static readonly string[] Script = File.ReadAllLines(Path.Combine(Src, "Resources", "script.txt"));
        static readonly string[] Riddles = File.ReadAllLines(Path.Combine(Src, "Resources", "riddles.txt"));

        // Console.Clear as the game's terminal (TERM=xterm) writes it; each slice is printed right after one.
        public const string Clear = "\u001b[H\u001b[2J\u001b[3J";

        public const string Intro = "yes\n";
        public const string Inside = Intro + "dig up the object\nsmash the window\n\n";
        public const string AtTable = Inside + "drink it\n\n";
        public const string ToGames = AtTable + "Bob\nyes\n\n";
        public const string ToRiddles = ToGames + "rock\npaper\nscissors\n\n";

        static string FindSrc()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "src", "Malodux.csproj")))
            {
                dir = dir.Parent ?? throw new DirectoryNotFoundException("src/Malodux.csproj");
            }
            return Path.Combine(dir.FullName, "src");
        }

        /// <summary>Lines from..from+count-1 of script.txt (1-based), as the game prints them.</summary>
        public static string ScriptLines(int from, int count) => Lines(Script, from, count);

        public static string RiddleLines(int from, int count) => Lines(Riddles, from, count);

        static string Lines(string[] file, int from, int count) =>
            string.Concat(file.Skip(from - 1).Take(count).Select(line => line + "\n"));

        /// <summary>
        /// Starts the game in dir, types input, and waits until it exits or until its output
        /// holds until; then it is stopped. Fails when neither happens in time.
        /// </summary>
        public static (string Output, int? ExitCode) Play(string input, string? until = null, string? dir = null)
        {
            var dll = Path.Combine(AppContext.BaseDirectory, "Malodux.dll");
            var start = new ProcessStartInfo("script", new[] { "-qec", $"dotnet \"{dll}\"", "/dev/null" })
            {
                WorkingDirectory = dir ?? Src,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            start.Environment["TERM"] = "xterm";
            using var game = Process.Start(start)!;
            var output = new StringBuilder();
            var reader = Task.Run(() =>
            {
                var buffer = new char[4096];
                int read;
                while ((read = game.StandardOutput.Read(buffer, 0, buffer.Length)) > 0)
                {
                    lock (output) output.Append(buffer, 0, read);
                }
            });
            game.StandardInput.Write(input);
            game.StandardInput.Flush();

            string Printed()
            {
                lock (output) return output.ToString().Replace("\r\n", "\n");
            }

            var deadline = DateTime.UtcNow.AddSeconds(90);
            while (!game.HasExited && !(until != null && Printed().Contains(until)))
            {
                Assert.True(DateTime.UtcNow < deadline, "The game neither ended nor showed the text in time:\n" + Printed());
                Thread.Sleep(100);
            }
            if (!game.HasExited)
            {
                game.Kill(true);
                game.WaitForExit();
                return (Printed(), null);
            }
            game.WaitForExit();
            reader.Wait(5000);
            return (Printed(), game.ExitCode);
        }
    }
}
