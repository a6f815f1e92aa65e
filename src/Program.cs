/*
 * Runs a linear text adventure on the console, from the opening prompt to the closing screen,
 * entirely inside Main. Free-text input is classified by checking whether it contains any phrase
 * from small synonym files. The story text comes from fixed line ranges of a script file and a
 * riddles file, read when each scene needs them. Progress is held in local flags and counters that
 * control each while loop, and the yes/no lists and the answer flag set up at the start are reused
 * for the later challenge prompt. Every file read is wrapped so that a failure prints the message,
 * waits for a key and ends the process.
 */
using System;
using System.Linq;
using System.Threading;
using System.IO;



namespace Malodux
{
    /// <summary>
    /// Holds the file paths as static fields and runs the whole game in one static method; nothing
    /// is instantiated.
    /// </summary>
    class Program
    {
        /// <summary>
        /// These relative paths are resolved against the process's current working directory, so
        /// the game must be started from the folder that holds Resources and synonyms. The later
        /// ReadLines calls take zero-based line slices 0–16, 16–20, 20–29, 29–63 and 63–65 from
        /// this file.
        /// </summary>
        static string script = @"Resources/script.txt";
        /// <summary>
        /// Three slices are taken from this file, at zero-based indices 0–8, 11–15 and 18–22, so
        /// lines outside those ranges are never shown.
        /// </summary>
        static string riddles = @"Resources/riddles.txt";

        /// <summary>
        /// Each synonyms file is read whole, with one phrase per line, and a phrase matches when it
        /// appears anywhere inside the typed input. The match uses string.Contains with a string
        /// argument, which is ordinal and case sensitive, so 'Yes' only matches if that exact
        /// casing is listed.
        /// </summary>
        static string checkYes = @"synonyms/yes.txt";
        static string checkNo = @"synonyms/no.txt";
        /// <summary>
        /// The search and attack lists are both checked, one after the other, against the same
        /// input in the outside-the-tavern loop.
        /// </summary>
        static string checkSearch = @"synonyms/search.txt";
        static string checkAttack = @"synonyms/attack.txt";
        /// <summary>
        /// The drink and pour lists decide the single choice made in the tavern and are loaded only
        /// after the entry scene.
        /// </summary>
        static string checkDrink = @"synonyms/drink.txt";
        static string checkPour = @"synonyms/pour.txt";


        /// <summary>
        /// Plays every scene in order and returns only after the final prompt. Death endings and
        /// read failures leave early through Environment.Exit, which ends the process with exit
        /// code 0 in every case.
        /// </summary>
        static void Main(string[] args)
        {
            //Variables
            string[] scriptLines = null;
            // Riddle lines are kept in their own arrays because each riddle is printed twice: once
            // before the answer prompt and again after the screen is cleared.
            string[] Riddle1 = null;
            string[] Riddle2 = null;
            string[] Riddle3 = null;


            //Start animation, a bit of introduction and check



            
            string userInput = null;

            // These two lists are loaded first because they serve both the opening prompt and the
            // later challenge prompt.
            string[] readYes = null;
            string[] readNo = null;

            // Any exception from reading either file lands in this catch. The same print, wait and
            // exit pattern repeats for every later file read.
            try  //Catches an Exception where the program can't read files
            {
                // ReadAllLines loads the whole file at once, so a missing synonyms folder reaches
                // the catch below before any instructions are shown.
                readYes = File.ReadAllLines(checkYes);  //reads synonyms of yes and no
                readNo = File.ReadAllLines(checkNo);
            }
            catch (Exception e) //Catches the exception and prints the error
            {
                Console.WriteLine("ERROR: Could not read game files");
                Console.WriteLine(e.Message);
                Console.WriteLine("\n Press any key to close this window");
                Console.ReadKey();
                // Because the process exits here, the null arrays are never used by the code
                // below.
                Environment.Exit(0);
            }


            Console.WriteLine("HOW TO PLAY:");
            Console.WriteLine("\n When you see '>>' you type open answers and hit enter when you are done.");
            Console.WriteLine("\n There will be no multi-choice questions but the program\n will be able to detect what you are typing even if it isn't the exact hardcoded answer.");
            Console.WriteLine("\n Try to avoid uncommon words and complex sentences for best results");
            Console.WriteLine("\n If there is no written response to your action then the game\n did not understand you and you should try something else.");


            bool answer = false;
            // Input that matches neither list leaves answer false, so the question is simply asked
            // again with no reply.
            while (answer == false)
            {
                Console.WriteLine("\nDo you want to continue?");
                Console.Write(" >> ");
                userInput = Console.ReadLine();

                // The yes list is checked before the no list, and both are checked against the
                // same input. After a yes match, the break only leaves this foreach. Text
                // containing both a yes and a no phrase therefore plays the countdown and then
                // exits through the no loop.
                foreach (var ans in readYes)
                {
                    if (userInput.Contains(ans))  //If what the player typed contains any synonym of yes from the list
                    {
                        answer = true;
                        Console.WriteLine("Great!");  //Continue the script
                        Console.WriteLine("Your adventure will start in 3..");
                        // "3.." is printed above, then a runs 2, 1, 0, each after a one-second
                        // pause. The countdown ends on "0.." about three seconds later, just
                        // before the screen is cleared.
                        for (int a = 2; a >= 0; a--)
                        {
                            Thread.Sleep(1000);
                            Console.WriteLine(a + "..");
                        }
                        Console.Clear();
                        break;
                    }
                }
                foreach (var ans in readNo)  //If what the player typed contains any synonym of no from the list
                {
                    if (userInput.Contains(ans))
                    {
                        answer = true;
                        Environment.Exit(0);  //Exit the program if the user doesn't want to play
                    }
                }
            }



            // This one-second pause follows the cleared screen, before the opening script appears.
            Thread.Sleep(1000);

            
            try  //Catches an Exception where the program can't read files
            {
                scriptLines = File.ReadLines(script).Take(17).ToArray();  //Reads the first 17 lines from the script file
            }
            catch (Exception e) //Catches the exception and prints the error
            {
                Console.WriteLine("ERROR: Could not read game files");
                Console.WriteLine(e.Message);
                Console.WriteLine("\n Press any key to close this window");
                Console.ReadKey();
                Environment.Exit(0);
            }


            foreach (var line in scriptLines)  //Prints the array created
            {
                Console.WriteLine(line);
            }
            // This fixed text sets up the targets the next loop responds to: the door, the
            // windows, the tavern and the object in the sand.
            Console.WriteLine("\nYou get to the tavern but the door is locked.\nYou see a few windows around.\nThere is something sticking up from the sand.");



            //Game Start

            string[] checkSearchArray = null;
            string[] checkAttackArray = null;
            
            try  //Catches an Exception where the program can't read files
            {
                // Both lists must be loaded before the loop starts, since every turn checks the
                // input against each of them.
                checkSearchArray = File.ReadAllLines(checkSearch);
                checkAttackArray = File.ReadAllLines(checkAttack);
            }
            catch (Exception e) //Catches the exception and prints the error
            {
                Console.WriteLine("ERROR: Could not read game files");
                Console.WriteLine(e.Message);
                Console.WriteLine("\n Press any key to close this window");
                Console.ReadKey();
                Environment.Exit(0);
            }

            // This is the scene state. looking ends the loop, hammer changes every attack outcome,
            // and keychain only changes the text shown when the window breaks. Each of the two hit
            // counters leads to a death ending when it reaches three.
            string gameInput = null;
            bool looking = false;
            bool hammer = false;
            bool keychain = false;
            int handHits = 0;
            int hammerHits = 0;

            // Each round reads one line and runs it through the search list and then the attack
            // list. Only a hammer blow to a window sets looking and leaves the loop.
            while (looking == false)
            {
                Console.WriteLine("\nHow do you proceed?");
                Console.Write(" >> ");
                gameInput = Console.ReadLine();

                // This loop has no break, so the chosen branch runs once for every search phrase
                // found in the input. Text containing two search phrases prints its message twice.
                foreach (var choice in checkSearchArray)
                {
                    if (gameInput.Contains(choice))  //If found anything connected to "search"
                    {
                        // Targets are tried in the order sand, desert, tavern, then the exact bare
                        // word. For example, 'look at the sand' matches sand before anything else
                        // is considered.
                        if (gameInput.Contains("sand"))
                        {
                            Console.WriteLine("\nYou start sifting through the sand, you find nothing.\nYou see the unidentified object through the corner of your eye.");
                        }
                        else if (gameInput.Contains("desert"))
                        {
                            Console.WriteLine("\nYou get the idea to search through the vast desert for a way to get inside the tavern.\nHowever you are quickly discouraged as soon as you see that sandstorm again.");
                        }
                        else if(gameInput.Contains("tavern"))
                        {
                            Console.WriteLine("\nIn one of your dumbest moments you realise that there are probably keys\ninside the tavern that you could use to unlock the door.");
                            // The keychain flag only adds the key cutscene when the window is
                            // later broken; it does not open the door on its own.
                            keychain = true;
                        }
                        else if (gameInput =="search")
                        {
                            Console.WriteLine("\nYou get the idea to search something, but you haven't decided what.");
                        }
                        else  //if what the player typed wasn't any other case it assumes that he wants to search the object
                        {
                            Console.WriteLine("\nYou walk to the object and dig it up. It's a hammer!");
                            Console.WriteLine("You walk back to the tavern, now carrying a hammer.");
                            hammer = true;  //Enables you to unlock a new option for the player to type to progress
                        }
                    }
                }


                //Same here, if what the player typed contains any synonym for attacking, but based of the previous input.
                foreach (var choice in checkAttackArray)
                {
                    // This check runs after the search loop on the same input, so a hammer found
                    // earlier in that same line already counts for the attack outcome.
                    if (gameInput.Contains(choice))
                    {
                        // Wall, tavern and building are treated as the same target. Hitting the
                        // tavern therefore needs an attack phrase, since the search loop reads
                        // 'tavern' as a search for keys.
                        if (gameInput.Contains("wall") || gameInput.Contains("tavern") || gameInput.Contains("building"))
                        {
                            if (hammer == false)
                            {
                                Console.WriteLine("You hit the wall. Nothing happens, and now you hand hurts.");
                                // As in the search loop, there is no break here, so an input
                                // holding two attack phrases counts as two hits. The third counted
                                // hit triggers the death ending.
                                handHits++;
                                if (handHits >= 3)
                                {
                                    // The death ending waits for a key and then exits, so the loop
                                    // never resumes.
                                    Console.WriteLine("You hit the wall one final time. Your fist is bleeding.\nAs you lie on the ground outside the tavern you think to\nyourself; 'How did I get here? What did I do to deserve this?'");
                                    Console.WriteLine("Maybe it was something you did before the memory loss.\nAnyway, that doesn't matter now. You close your eyes one final time\nas you feel the sand blowing over your face.");
                                    Console.WriteLine("\nYou died. Press any key to close this window.");
                                    Console.WriteLine("\nIf I were you I'd go outside, who knows, maybe tommorrow you'll wake up in an endless desert...");
                                    Console.ReadKey();
                                    Environment.Exit(0);
                                }
                            }
                            else if (hammer == true)
                            {
                                Console.WriteLine("You hit the wall with your hammer. You notice a tiny dent where you hit.");
                                // Counted apart from handHits, so with the hammer the player
                                // still gets three wall hits of its own before the sandstorm
                                // ending, whatever happened bare-handed.
                                hammerHits++;
                                // Example: three hammer blows to the wall on three separate turns
                                // print the dent message twice, then the sandstorm ending on the
                                // third.
                                if (hammerHits >= 3)
                                {
                                    Console.WriteLine("You hit the wall with your hammer, but before you can look for the dent the sandstorm consumes you.");
                                    Console.WriteLine("\nYou died. Press any key to close this window.");
                                    Console.ReadKey();
                                    Environment.Exit(0);
                                }
                            }
                        }
                        else if(gameInput.Contains("door"))
                        {
                            // The door produces only a message in both cases; no flag or counter
                            // changes.
                            if (hammer == false)
                            {
                                Console.WriteLine("You try to break the door, but fail embarrassingly.\nIt's a good thing there is no one around to laugh at you.");
                            }
                            else
                            {
                                Console.WriteLine("You attempt hitting the door with your new weapon, but your attempt is futile.\nPerhaps there is a weaker entry point somewhere else.");
                            }
                        }
                        else if (gameInput.Contains("window") || gameInput.Contains("windows") || gameInput.Contains("glass"))
                        {
                            // Without the hammer the window stays whole and the loop continues.
                            if (hammer == false)
                            {
                                Console.WriteLine("You try smashing the window, but to no avail.");
                            }
                            else
                            {
                                Console.WriteLine("You swing the hammer at the window and the next thing you know the window is on the ground, in pieces.");
                                if (keychain == true)  //A bit more cutscene if you found the keys
                                {
                                    Console.WriteLine("You climb inside. On the wall next to the door you see a keychain.");
                                    Console.WriteLine("You climb back through the window and walk over to the tavern door.");
                                    Console.WriteLine("You take out the keychain and start trying all the keys.");
                                    Console.WriteLine("As you turn the final key in the keychain the door unlocks. You open it, walk inside, and hang the keys back.");
                                }
                                else
                                {
                                    Console.WriteLine("You hoist your left leg through the window trying to avoid the glass.");
                                    Console.WriteLine("You move yourself through the window but as you lift your right leg you cut yourself on one of the shards.\nThe wound isn't too big and you ignore it for now.");
                                }
                                looking = true;  //End the loop
                                // The break leaves the attack foreach at once, so no further
                                // matching phrase can replay this scene. The while test then sees
                                // looking as true.
                                break;
                            }
                        }
                    }
                }
            }


            //Rest of the script


            Console.WriteLine("\nPress enter to continue");
            // ReadLine only waits for enter; whatever was typed is ignored.
            Console.ReadLine();
            Console.Clear();
            Thread.Sleep(1000);


            scriptLines = null;


            try  //Catches an Exception where the program can't read files
            {
                scriptLines = File.ReadLines(script).Skip(16).Take(5).ToArray();  //Reads 5 lines after the first 16 lines of the script file
            }
            catch (Exception e) //Catches the exception and prints the error
            {
                Console.WriteLine("ERROR: Could not read game files");
                Console.WriteLine(e.Message);
                Console.WriteLine("\n Press any key to close this window");
                Console.ReadKey();
                Environment.Exit(0);
            }


            foreach (var line in scriptLines)  //Prints the rest of the script according to the num lines given
            {
                Console.WriteLine(line);
            }
            Console.WriteLine("\n - Geewillikers, you look like you just walked through an endless desert!");
            Console.WriteLine("   You probably want something to drink, stay right here while I get you some water.");
            Console.WriteLine("\nYou hear a toilet flush in the back, and right after the tavernkeep comes back.\n");
            Console.WriteLine(" - Here you go. Fresh from the source.");
            Console.WriteLine("\nThe tavernkeep hands you a glass of water. It has a yellow tint to it.");



            string[] checkDrinkArray = null;
            string[] checkPourArray = null;


            try  //Catches an Exception where the program can't read files
            {
                checkDrinkArray = File.ReadAllLines(checkDrink);  //reads synonyms of drink and pour
                checkPourArray = File.ReadAllLines(checkPour);
            }
            catch (Exception e) //Catches the exception and prints the error
            {
                Console.WriteLine("ERROR: Could not read game files");
                Console.WriteLine(e.Message);
                Console.WriteLine("\n Press any key to close this window");
                Console.ReadKey();
                Environment.Exit(0);
            }


            // drinking ends the loop once either list matches; input that matches neither list
            // just asks again.
            bool drinking = false;
            userInput = string.Empty;
            while (drinking == false)  //Looping until the user input something to determine whether he wants to drink or not
            {

                Console.WriteLine("What do you do?");
                Console.Write(" >> ");
                userInput = Console.ReadLine();


                //Use the arrays to determine if the user drinks or pours out the drink depending on what he typed
                foreach (var ans in checkDrinkArray)
                {
                    // Both lists are scanned for every input, so text containing a drink phrase
                    // and a pour phrase prints both outcomes, and each matching phrase prints its
                    // outcome once.
                    if (userInput.Contains(ans))
                    {
                        Console.WriteLine("\nYou drink the water to not seem disrespectful.\nIt's lemonade, freshly squeezed. You feel refreshed.");
                        drinking = true;
                    }
                }
                foreach (var ans in checkPourArray)
                {
                    if (userInput.Contains(ans))
                    {
                        Console.WriteLine("\nYou pour out the drink and put the glass down. The man looks sad.\nYou feel like a bad person but it's too late to do anything now.");
                        drinking = true;
                    }
                }
            }

            // Both outcomes lead to the same scene; the choice only changes the printed line.
            Console.WriteLine("\nThe tavernkeep takes back the glass and starts cleaning it.");
            Console.WriteLine("\nYou see a bandage laying on a table near the man in the corner and decide to\ntake it, it's not like anyone else is using it.");
            Console.WriteLine("You look over at the man again and decide to talk to him.");
            Console.WriteLine("\nPress enter to continue");
            Console.ReadLine();


            Console.Clear();  //Cutscene, printing out new text in the same position to simulate animations/change texts
            Thread.Sleep(1000);

            
            scriptLines = null;



            try  //Catches an Exception where the program can't read files
            {
                scriptLines = File.ReadLines(script).Skip(20).Take(10).ToArray();  //Reads 10 lines after the first 20 lines of the script file
            }
            catch (Exception e) //Catches the exception and prints the error
            {
                Console.WriteLine("ERROR: Could not read game files");
                Console.WriteLine(e.Message);
                Console.WriteLine("\n Press any key to close this window");
                Console.ReadKey();
                Environment.Exit(0);
            }


            foreach (var line in scriptLines)  //Prints the rest of the script according to the num lines given
            {
                Console.WriteLine(line);
            }
            Console.WriteLine("\n - Hello young man, you seem lost. Waking up in the desert must be strange.");
            Console.WriteLine("   My name is Malodux, and you are?");
            Console.WriteLine("\nWhat is your name?");
            Console.Write(" >> ");
            // The typed name is read and discarded; nothing later uses it.
            Console.ReadLine();


            // The screen is cleared and the saved scriptLines are printed again, so the dialogue
            // looks as if it was edited in place. This depends on scriptLines still holding this
            // slice, which is why it is not reused until after the challenge.
            Console.Clear();  //Redrawing the text with changes
            foreach (var line in scriptLines)
            {
                Console.WriteLine(line);
            }
            Console.WriteLine("\n - Hello young man, you seem lost. Waking up in the desert must be strange.");
            Console.WriteLine("   My name is Malodux.");
            // The pause lets the edited dialogue settle before the next lines appear.
            Thread.Sleep(1500);
            Console.WriteLine("\nYou feel disoriented");
            Console.WriteLine("\n - I have an intriguing offer for you.\n   You and I play three games. If you win all three, I will send you back home,\n   but if you lose so much as one game, you die. Sound good?");


            //Checking whether the player accepted the challenge
            answer = false;
            // answer was left true by the opening prompt, so it is reset just above to make this
            // loop run.
            while (answer == false)
            {
                Console.WriteLine("\nWhat do you say?");
                Console.Write(" >> ");
                userInput = Console.ReadLine();

                foreach (var ans in readYes)
                {
                    if (userInput.Contains(ans))
                    {
                        // A yes match only sets the flag; the no loop below still runs on the same
                        // input.
                        answer = true;
                        break;
                    }
                }
                foreach (var ans in readNo)
                {
                    if (userInput.Contains(ans))
                    {
                        // A refusal redraws the scene and types 'Yes' one letter at a time after
                        // the prompt, so refusing still leads into the challenge. Pauses of 1.5 s,
                        // then 0.75 s and 0.75 s, space out the letters.
                        Console.Clear();
                        foreach (var line in scriptLines)
                        {
                            Console.WriteLine(line);
                        }

                        Console.WriteLine("\n - Hello young man, you seem lost. Waking up in the desert must be strange.");
                        Console.WriteLine("   My name is Malodux.");
                        Console.WriteLine("\nYou feel disoriented");
                        Console.WriteLine("\n - I have an intriguing offer for you.\n   You and I play three games. If you win all three, I will send you back home,\n   but if you lose so much as one game, you die. Sound good?");
                        Console.WriteLine("\nWhat do you say?");
                        Console.Write(" >> ");
                        Thread.Sleep(1500);
                        Console.Write("Y");
                        Thread.Sleep(750);
                        Console.Write("e");
                        Thread.Sleep(750);
                        Console.WriteLine("s");  //We all know what the answer is >:D
                        answer = true;
                        break;
                    }
                }
            }
            // Reached on either path, since the loop above only ends after a yes or the scripted
            // refusal.
            Console.WriteLine("\nGood choice. Let's begin.");
            Console.WriteLine("\nPress enter to continue");
            Console.ReadLine();
            Console.Clear();
            Thread.Sleep(1000);



            // The announced 'first to 3' maps to three counted rounds, and the player wins all of
            // them.
            Console.WriteLine(" - Let's start with a simple game of rock paper scissors shall we. First to 3.");


            //RPS minigame


            int playerRock = 0;
            int playerPaper = 0;
            int playerScissors = 0;
            int playerAction = 0;


            // answer is true at this point after the challenge prompt, and this loop reuses it as
            // its running flag. Setting it false ends the game.
            while(answer == true)  //Loops until three rounds have been played
            {
                Console.WriteLine("\nRock, paper, or scissors?");
                Console.Write(" >> ");
                userInput = Console.ReadLine();

                // Only exact lower-case words count. Anything else, including extra spaces or
                // capitals, is skipped with no reply and no counted round.
                if(userInput == "rock")
                {
                    // Each choice has its own tally for the repeat remark, while playerAction
                    // counts all valid rounds. Malodux's pick is fixed to the one the player's
                    // choice beats.
                    playerRock++;
                    playerAction++;
                    // A tally can never exceed playerAction, so a third pick of the same word is
                    // also the third round, and this path ends the game just as the round limit
                    // would. Example: rock, rock, rock prints the repeat remark and stops.
                    if (playerRock >= 3)
                    {
                        Console.WriteLine("\nYou:     Rock");
                        Console.WriteLine("Malodux: Scissors");
                        Console.WriteLine("\n - ...Why would you pick the same thing 3 times?");
                        answer = false;
                    }
                    else
                    {
                        Console.WriteLine("\nYou:     Rock");
                        Console.WriteLine("Malodux: Scissors");
                        Console.WriteLine("\n - ...");
                        // Example: rock, paper, rock ends here on the third valid entry, with
                        // every tally below three.
                        if(playerAction >= 3)
                        {
                            answer = false;
                            // The break leaves at once, whereas the repeat branch above relies on
                            // the while test to stop.
                            break;
                        }
                    }
                }
                else if(userInput == "paper")
                {
                    playerPaper++;
                    playerAction++;
                    if (playerPaper >= 3)
                    {
                        Console.WriteLine("\nYou:     Paper");
                        Console.WriteLine("Malodux: Rock");
                        Console.WriteLine("\n - ...Why would you pick the same thing 3 times?");
                        answer = false;
                    }
                    else
                    {
                        Console.WriteLine("\nYou:     Paper");
                        Console.WriteLine("Malodux: Rock");
                        Console.WriteLine("\n - ...");
                        if(playerAction >= 3)
                        {
                            answer = false;
                            break;
                        }
                    }
                }
                else if(userInput == "scissors")
                {
                    playerScissors++;
                    playerAction++;
                    if (playerScissors >= 3)
                    {
                        Console.WriteLine("\nYou:     Scissors");
                        Console.WriteLine("Malodux: Paper");
                        Console.WriteLine("\n - ...Why would you pick the same thing 3 times?");
                        answer = false;
                    }
                    else
                    {
                        Console.WriteLine("\nYou:     Scissors");
                        Console.WriteLine("Malodux: Paper");
                        Console.WriteLine("\n - ...");
                        if(playerAction >= 3)
                        {
                            answer = false;
                            break;
                        }
                    }
                }
            }
            Console.WriteLine("\n - Beginners luck...");
            Console.WriteLine("\n(It wasn't)");
            Console.WriteLine("\n - The next game is riddles.\n   I have prepared three riddles, and you must answer all three right.");



            scriptLines = null;


            try  //Catches an Exception where the program can't read files
            {
                Riddle1 = File.ReadLines(riddles).Take(9).ToArray();  //Takes riddle 1
                Riddle2 = File.ReadLines(riddles).Skip(11).Take(5).ToArray();  // 2
                Riddle3 = File.ReadLines(riddles).Skip(18).Take(5).ToArray();  // 3
            }
            catch (Exception e) //Catches the exception and prints the error
            {
                Console.WriteLine("ERROR: Could not read game files");
                Console.WriteLine(e.Message);
                Console.WriteLine("\n Press any key to close this window");
                Console.ReadKey();
                Environment.Exit(0);
            }



            Console.WriteLine("\nPress enter to continue");
            Console.ReadLine();
            Console.Clear();
            Thread.Sleep(1000);


            //Printing out the riddles line after line


            char[] shadow = new char[8] { 'A', ' ', 'S', 'h', 'a', 'd', 'o', 'w' };
            char[] death = new char[5] { 'D', 'e', 'a', 't', 'h' };
            char[] malodux = new char[7] { 'M', 'a', 'l', 'o', 'd', 'u', 'x' };


            foreach (var line in Riddle1)
            {
                Console.WriteLine(line);
            }

            Console.WriteLine("\nYour answer here");
            Console.Write(" >> ");
            // The typed answer is discarded. The screen is then cleared and the riddle redrawn so
            // that the fixed answer appears in its place.
            Console.ReadLine();

            Console.Clear();

            foreach (var line in Riddle1)
            {
                Console.WriteLine(line);
            }
            Console.WriteLine("\nYour answer here");
            Console.Write(" >> ");
            Thread.Sleep(500);
            // Eight characters at 200 ms each take about 1.6 seconds, after a 0.5 s pause.
            foreach (var one in shadow)
            {
                Console.Write(one);
                Thread.Sleep(200);
            }


            Console.WriteLine("\n\nYou feel disoriented, again...");
            Console.WriteLine("\n - Good job, barely");
            Console.WriteLine("\nPress enter to continue");
            Console.ReadLine();
            Console.Clear();
            Thread.Sleep(1000);


            foreach (var line in Riddle2)
            {
                Console.WriteLine(line);
            }

            Console.WriteLine("\nYour answer here");
            Console.Write(" >> ");
            Console.ReadLine();

            Console.Clear();

            foreach (var line in Riddle2)
            {
                Console.WriteLine(line);
            }

            Console.WriteLine("\nYour answer here");
            Console.Write(" >> ");
            Thread.Sleep(1000);

            // Five characters at 400 ms each take about 2 seconds, after a one-second pause, so
            // this answer types more slowly than the first.
            foreach (var one in death)
            {
                Console.Write(one);
                Thread.Sleep(400);
            }
            Console.WriteLine("\n\nYou feel disoriented, you're beginning to notice a pattern...");
            Console.WriteLine("\n - Getting a little slow there huh?");
            Console.WriteLine("\nPress enter to continue");
            Console.ReadLine();
            Console.Clear();
            Thread.Sleep(1000);


            foreach (var line in Riddle3)
            {
                Console.WriteLine(line);
            }
            Console.WriteLine("\nYour answer here");
            Console.Write(" >> ");
            Console.ReadLine();

            Console.Clear();

            foreach (var line in Riddle3)
            {
                Console.WriteLine(line);
            }
            Console.WriteLine("\nYour answer here");
            Console.Write(" >> ");
            Thread.Sleep(1500);

            // Seven characters at 600 ms each take about 4.2 seconds, after a 1.5 s pause, the
            // slowest of the three.
            foreach (var one in malodux)
            {
                Console.Write(one);
                Thread.Sleep(600);
            }
            Thread.Sleep(1000);
            Console.WriteLine("\n\nYour head starts spinning and you feel like throwing up. There is definitely a pattern...");
            Console.WriteLine("\n - That's right, perfect score.");
            Console.WriteLine("\nPress enter to continue");
            Console.ReadLine();
            Console.Clear();
            Thread.Sleep(1000);



            scriptLines = null;


            try  //Catches an Exception where the program can't read files
            {
                scriptLines = File.ReadLines(script).Skip(29).Take(35).ToArray();
            }
            catch (Exception e) //Catches the exception and prints the error
            {
                Console.WriteLine("ERROR: Could not read game files");
                Console.WriteLine(e.Message);
                Console.WriteLine("\n Press any key to close this window");
                Console.ReadKey();
                Environment.Exit(0);
            }


            foreach (var line in scriptLines)  //Prints the rest of the script according to the num lines given (here a lot)
            {
                Console.WriteLine(line);
            }
            Console.WriteLine("\n\nPress enter to continue");
            Console.ReadLine();
            Console.Clear();
            Thread.Sleep(1000);


            scriptLines = null;


            try  //Catches an Exception where the program can't read files (c'mon, just a few more lines...)
            {
                scriptLines = File.ReadLines(script).Skip(63).Take(3).ToArray();
            }
            catch (Exception e) //Catches the exception and prints the error
            {
                Console.WriteLine("ERROR: Could not read game files");
                Console.WriteLine(e.Message);
                Console.WriteLine("\n Press any key to close this window");
                Console.ReadKey();
                Environment.Exit(0);
            }


            foreach (var line in scriptLines)  //Prints the rest of the script according to the num lines given
            {
                Console.WriteLine(line);
            }
            Console.WriteLine("\n\nPress enter to close this window");  //We're ending the program now, thank you for playing a game that is not fun <3
            // Main returns after this read, so the process ends normally once enter is pressed.
            Console.ReadLine();
        }
    }
}
