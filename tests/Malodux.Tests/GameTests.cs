/*
 * End-to-end tests that play the game through Game.Play, feeding whole input scripts and checking
 * what it prints. Longer runs build on the shared input prefixes Intro, Inside, AtTable, ToGames
 * and ToRiddles, so each test starts typing at the stage it checks. When a test passes an until
 * text, Play stops the game as soon as that text shows up and returns a null exit code. Without
 * one, the input has to carry the game all the way to its exit. The Text helpers search that
 * printed output for counts and for parts in order.
 */
using Xunit;

namespace Malodux.Tests
{
    static class Text
    {
        /// <summary>
        /// Splitting on text gives one more piece than there are non-overlapping matches, so
        /// "aXbXc" with "X" splits into 3 pieces and counts 2.
        /// </summary>
        public static int Count(string output, string text) => output.Split(text).Length - 1;

        /// <summary>
        /// Each part is searched for ordinally, starting after the end of the previous match. Parts
        /// must therefore appear in the given order without overlapping, though other text may sit
        /// between them.
        /// </summary>
        public static void InOrder(string output, params string[] parts)
        {
            int at = 0;
            foreach (var part in parts)
            {
                int found = output.IndexOf(part, at, StringComparison.Ordinal);
                Assert.True(found >= 0, $"Missing, or out of order: {part}\n--- output ---\n{output}");
                // Moving past the whole match stops a repeated part, such as "What do you do?"
                // twice, from matching the same text twice.
                at = found + part.Length;
            }
        }
    }

    public class StartTests
    {
        [Fact]
        public void YesCountsDownAndShowsTheDesertIntro()
        {
            // The run is stopped once the first outside question prints, so the exit code is
            // discarded.
            var (output, _) = Game.Play(Game.Intro, "How do you proceed?");

            Text.InOrder(output, "HOW TO PLAY:", "Do you want to continue?",
                "Great!\nYour adventure will start in 3..\n2..\n1..\n0..\n" + Game.Clear + Game.ScriptLines(1, 17)
                + "\nYou get to the tavern but the door is locked.\nYou see a few windows around.\nThere is something sticking up from the sand.\n");
        }

        [Fact]
        public void OtherInputAsksAgainAndNoCloses()
        {
            // "maybe" is neither yes nor no, so the question is asked again; "no" then closes the
            // game with exit code 0.
            var (output, exitCode) = Game.Play("maybe\nno\n");

            Assert.Equal(0, exitCode);
            Assert.Equal(2, Text.Count(output, "Do you want to continue?"));
            Assert.DoesNotContain("Great!", output);
        }

        [Fact]
        public void MissingGameFilesShowTheErrorAndClose()
        {
            // The game runs in a new empty directory, so the relative path to its resource files
            // finds nothing.
            var dir = Directory.CreateTempSubdirectory().FullName;
            try
            {
                // The single newline answers the close prompt so the process exits on its own.
                var (output, exitCode) = Game.Play("\n", dir: dir);

                Assert.Equal(0, exitCode);
                // "." does not match a newline in this regex, so the path naming synonyms/yes.txt
                // must sit on the line right after the error line.
                Assert.Matches(@"ERROR: Could not read game files\n.*synonyms/yes\.txt.*\n\n Press any key to close this window", output);
                Assert.DoesNotContain("HOW TO PLAY", output);
            }
            finally
            {
                Directory.Delete(dir);
            }
        }
    }

    public class OutsideTests
    {
        [Fact]
        public void SearchAndAttackUntilTheHammerBreaksAWindow()
        {
            // Searches and attacks made before digging up the hammer must fail, and the same door
            // kick and window smash must behave differently after it.
            var (output, _) = Game.Play(Game.Intro
                + "search the sand\nsearch the desert\nsearch\nkick the door\nhit the window\n"
                + "dig up the object\nkick the door\nsmash the window\n", "Press enter to continue");

            Text.InOrder(output,
                "You start sifting through the sand, you find nothing.",
                "You get the idea to search through the vast desert",
                "You get the idea to search something, but you haven't decided what.",
                "You try to break the door, but fail embarrassingly.",
                "You try smashing the window, but to no avail.",
                "You walk to the object and dig it up. It's a hammer!",
                "You attempt hitting the door with your new weapon",
                "the window is on the ground, in pieces.\nYou hoist your left leg through the window",
                "The wound isn't too big and you ignore it for now.\n\nPress enter to continue");
            // Without a search of the tavern first, the keychain version of the entry scene must
            // not appear.
            Assert.DoesNotContain("keychain", output);
        }

        [Fact]
        public void SearchingTheTavernFirstGivesTheKeychainScene()
        {
            var (output, _) = Game.Play(Game.Intro + "search the tavern\ndig up the object\nsmash the window\n", "Press enter to continue");

            Text.InOrder(output, "In one of your dumbest moments", "It's a hammer!",
                "in pieces.\nYou climb inside. On the wall next to the door you see a keychain.",
                "walk inside, and hang the keys back.\n\nPress enter to continue");
            Assert.DoesNotContain("You hoist your left leg", output);
        }

        [Fact]
        public void TheThirdBareHandedWallHitKills()
        {
            // The last empty line answers the death prompt so the game exits.
            var (output, exitCode) = Game.Play(Game.Intro + "hit the wall\nhit the wall\nhit the wall\n\n");

            Assert.Equal(0, exitCode);
            // The third hit prints both the usual wall message and the final one, which makes
            // three usual messages in all.
            Assert.Equal(3, Text.Count(output, "You hit the wall. Nothing happens, and now you hand hurts."));
            Text.InOrder(output, "You hit the wall one final time. Your fist is bleeding.", "\nYou died. Press any key to close this window.");
        }

        [Fact]
        public void HammerWallHitsAreCountedApartAndTheThirdKills()
        {
            var (output, exitCode) = Game.Play(Game.Intro
                + "hit the wall\nhit the wall\ndig up the object\nhit the wall\nhit the wall\nhit the wall\n\n");

            Assert.Equal(0, exitCode);
            // The two bare-handed hits before the hammer do not count toward the hammer's three,
            // so the bare-handed death text never shows.
            Assert.Equal(2, Text.Count(output, "You hit the wall. Nothing happens"));
            Assert.Equal(3, Text.Count(output, "You hit the wall with your hammer. You notice a tiny dent where you hit."));
            Text.InOrder(output, "the sandstorm consumes you.\n\nYou died. Press any key to close this window.");
            Assert.DoesNotContain("one final time", output);
        }
    }

    public class TavernTests
    {
        [Fact]
        public void InsideTheTavernADrinkWordEndsTheScene()
        {
            // "look around" is no drink or pour word, so the question repeats; that gives exactly
            // two prompts.
            var (output, _) = Game.Play(Game.Inside + "look around\ndrink it\n", "decide to talk to him.");

            Text.InOrder(output, Game.Clear + Game.ScriptLines(17, 5) + "\n - Geewillikers, you look like you just walked through an endless desert!",
                "It has a yellow tint to it.\nWhat do you do?", "What do you do?",
                "You drink the water to not seem disrespectful.", "The tavernkeep takes back the glass");
            Assert.Equal(2, Text.Count(output, "What do you do?"));
            Assert.DoesNotContain("You pour out the drink", output);
        }

        [Fact]
        public void APourWordEndsTheSceneWithItsOwnText()
        {
            var (output, _) = Game.Play(Game.Inside + "pour it out\n", "decide to talk to him.");

            Text.InOrder(output, "You pour out the drink and put the glass down. The man looks sad.", "The tavernkeep takes back the glass");
            Assert.DoesNotContain("You drink the water", output);
        }

        [Fact]
        public void MeetingMaloduxAsksTheNameAndAYesTakesTheChallenge()
        {
            var (output, _) = Game.Play(Game.AtTable + "Bob\nyes\n", "Let's begin.");

            // This redraw prefix shows up once with the name question and again after the name is
            // given, this time with the shorter introduction line.
            var table = Game.Clear + Game.ScriptLines(21, 10) + "\n - Hello young man, you seem lost. Waking up in the desert must be strange.\n";
            Text.InOrder(output, table + "   My name is Malodux, and you are?\n\nWhat is your name?",
                table + "   My name is Malodux.\n\nYou feel disoriented", "Sound good?\n\nWhat do you say?",
                "\nGood choice. Let's begin.");
            // The game types " >> Yes" itself only after a refusal.
            Assert.DoesNotContain(" >> Yes", output);
        }

        [Fact]
        public void ANoToTheChallengeRedrawsTheSceneAndTypesYes()
        {
            var (output, _) = Game.Play(Game.AtTable + "Bob\nno\n", "Let's begin.");

            // The table scene is drawn three times: first, after the name, and after the "no".
            Assert.Equal(3, Text.Count(output, Game.Clear + Game.ScriptLines(21, 10)));
            Assert.Contains("What do you say?\n >> Yes\n\nGood choice. Let's begin.", output);
        }
    }

    public class GamesTests
    {
        [Fact]
        public void RockPaperScissorsTakesThreeValidTurns()
        {
            // Four prompts give only three shown turns, so the capitalised "Rock" counts as no
            // turn and the prompt repeats.
            var (output, _) = Game.Play(Game.ToGames + "Rock\npaper\nrock\nscissors\n", "three riddles");

            Assert.Equal(4, Text.Count(output, "Rock, paper, or scissors?"));
            Text.InOrder(output, "You:     Paper\nMalodux: Rock", "You:     Rock\nMalodux: Scissors",
                "You:     Scissors\nMalodux: Paper\n\n - ...\n\n - Beginners luck...");
            Assert.DoesNotContain("Why would you pick", output);
        }

        [Fact]
        public void TheSameMoveThreeTimesDrawsTheRemark()
        {
            // Three equal valid moves mean only three prompts, followed by the repeat remark.
            var (output, _) = Game.Play(Game.ToGames + "rock\nrock\nrock\n", "three riddles");

            Assert.Equal(3, Text.Count(output, "Rock, paper, or scissors?"));
            Assert.Contains(" - ...Why would you pick the same thing 3 times?\n\n - Beginners luck...", output);
        }

        [Fact]
        public void EachRiddleIsAnsweredByTheGame()
        {
            // The typed answers never match the ">> " lines, so each shown answer comes from the
            // game; the empty lines get past the pause after each riddle.
            var (output, _) = Game.Play(Game.ToRiddles + "a candle\n\nlife\n\nme\n", "perfect score.");

            Text.InOrder(output,
                Game.Clear + Game.RiddleLines(1, 9) + "\nYour answer here\n >> A Shadow\n\nYou feel disoriented, again...",
                Game.Clear + Game.RiddleLines(12, 5) + "\nYour answer here\n >> Death\n\nYou feel disoriented, you're beginning",
                Game.Clear + Game.RiddleLines(19, 5) + "\nYour answer here\n >> Malodux\n\nYour head starts spinning");
        }

        [Fact]
        public void TheEndingShowsTheLastSlicesAndCloses()
        {
            // The three trailing newlines pass the pause after the last riddle and both ending
            // prompts, so the game closes with exit code 0.
            var (output, exitCode) = Game.Play(Game.ToRiddles + "a candle\n\nlife\n\nme\n\n\n\n");

            Assert.Equal(0, exitCode);
            Text.InOrder(output, "perfect score.",
                Game.Clear + Game.ScriptLines(30, 35) + "\n\nPress enter to continue",
                Game.Clear + Game.ScriptLines(64, 3) + "\n\nPress enter to close this window");
        }
    }
}
