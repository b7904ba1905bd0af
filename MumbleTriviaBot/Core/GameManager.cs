/*
 * Runs a trivia game driven by chat. ProcessCommand takes each chat line with its sender, echoes
 * it to the text box, and acts according to the phase held in gameState: Idle, ChoosingTrivia,
 * WaitingForTriviaAnswer, the two confirmation phases, or PrintingTextBetweenInput. StartNewGame
 * builds a random order of question indexes in shuffledOrder. AskNextQuestion prints the question
 * at shuffledIndex and advances the index. ProcessAnswerScore scores a guess, then asks the next
 * question or calls EndOfTrivia once every index has been used. Output goes through Print, so
 * Client and temporaryOutput must be assigned before the first command arrives.
 */
using MumbleSharp;
using MumbleTriviaBot.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace MumbleTriviaBot.Core
{
    public class GameManager
    {
        /// <summary>
        /// Current phase of the game. While it is PrintingTextBetweenInput, ProcessCommand discards
        /// incoming chat instead of queueing it.
        /// </summary>
        GameState gameState = GameState.Idle;
        /// <summary>
        /// Phase to return to if a pending !start or !stop confirmation is answered with !no; None
        /// means nothing is stored.
        /// </summary>
        GameState storedGameState = GameState.None;

        /// <summary>
        /// Every Print call sends through this client, so it has to be set before any command or
        /// question is printed.
        /// </summary>
        public MumbleClient Client;

        /// <summary>
        /// Mirror of the channel output; writes go through BeginInvoke so they run on the control's
        /// thread, whichever thread calls.
        /// </summary>
        public TextBox temporaryOutput;

        /// <summary>
        /// Read from Storage.TriviaLibrary once, at construction; its ActiveTriviaLib is replaced
        /// each time a game starts.
        /// </summary>
        public TriviaManager TriviaMgr = Storage.TriviaLibrary;

        /// <summary>
        /// The question most recently printed; answers are checked against it, and it stays null
        /// until the first question is asked.
        /// </summary>
        Question lastQuestion;

        /// <summary>
        /// Ticks once a second during a proximity question; its Elapsed handler runs on a timer
        /// thread, not the chat thread.
        /// </summary>
        private System.Timers.Timer CountDownTimer = new System.Timers.Timer();

        /// <summary>
        /// Count of questions already asked. AskNextQuestion increments it after printing, so the
        /// open question sits at shuffledIndex - 1, and the index equals shuffledOrder.Count while
        /// the last question is open.
        /// </summary>
        int shuffledIndex = 0;

        /// <summary>
        /// Correct and wrong totals plus per-user points for the current game; cleared by
        /// StartNewGame.
        /// </summary>
        Statistics sessionStats = new Statistics();

        /// <summary>
        /// A permutation of indexes into ActiveTriviaLib.QuestionsDB; the order in which questions
        /// are asked.
        /// </summary>
        List<int> shuffledOrder = new List<int>();

        /// <summary>
        /// Seconds left to submit proximity guesses; reset from config each time a proximity
        /// question is asked.
        /// </summary>
        int proximityTimer = Storage.Config.ProximityAnswersCountdown;

        /// <summary>
        /// Guess and user pairs for the open proximity question, at most one per user; cleared when
        /// the next proximity question starts.
        /// </summary>
        List<Tuple<int, string>> ProximityAnswers = new List<Tuple<int, string>>();

        // Chat messages are handled on threads of their own and the countdown on the timer's: one at a time
        object gameLock = new object();

        public GameManager()
        {
            // The timer is configured here but left off; AskNextQuestion enables it only for
            // proximity questions.
            CountDownTimer.Elapsed += CountDownTimer_Elapsed;
            // A 1000 ms interval makes each proximityTimer unit one second; AutoReset keeps it
            // firing until Enabled is set to false.
            CountDownTimer.Interval = 1000;
            CountDownTimer.AutoReset = true;
        }

        /// <summary>
        /// Each tick lowers the countdown by one, and the tick after it reaches zero scores the
        /// guesses. With a countdown of 10, ticks 1 to 10 bring it to 0 and tick 11 scores, so
        /// guesses are taken for about ten seconds and scoring comes about a second later.
        /// </summary>
        private void CountDownTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            lock (gameLock)
            {
                if(proximityTimer >0)
                {
                    proximityTimer--;
                }
                else if(proximityTimer == 0)
                {
                    // The timer is switched off before scoring, because scoring can ask another
                    // proximity question and AskNextQuestion turns the timer back on.
                    CountDownTimer.Enabled = false;
                    ProcessAnswerScore(true);
                }
            }
        }




        public void ProcessCommand(string command, string user)
        {
            // The echo happens before any filtering, so input that is ignored later still shows in
            // the log.
            this.temporaryOutput.BeginInvoke(new Action(() =>
            {
                temporaryOutput.AppendText(Environment.NewLine + "[User] " + user + ": " + command);
            }));

            if (user == "BotAdmin")
            {
                Print("Bot Admin : " + command);
            }

            // Drops guesses typed while a question and its answers are still being printed,
            // including any configured parse delay.
            if(gameState == GameState.PrintingTextBetweenInput)
            {
                return;
            }

            lock (gameLock)
            {
                // /about and /help are exact, case-sensitive matches and work in any phase; the !
                // commands below are compared in lower case.
                if(command == "/about")
                {
                    Print("<br />Mumble Trivia Bot " + Program.VERSION + "<br />" + Program.RELEASE_DATE + "<br /> Created by Ixdevo.net");
                    return;
                }

                if(command == "/help")
                {
                    Print("Mumble Trivia Bot Commands : <br />!Start - Starts a new game <br />!Stop - Stops the current game <br />!Scores - Shows session scores <br />!ServerScores - Shows server scores <br />!Repeat - Repeats the last question <br />/help - Shows this help <br />/about - Shows more info about the bot");
                    return;
                }


                   //////////////////////////////////////////////
                  //////     Game Manager Commands        //////
                 //////////////////////////////////////////////



                if(command.ToLower() == "!start")
                {
                    if(gameState == GameState.Idle)
                    {
                        // Only enabled libraries count; with none enabled, the game stays Idle and
                        // no list is shown.
                        int EnabledTrivia = TriviaMgr.LocalLibraries.Where(x => x.isEnabled).Count();
                        if (EnabledTrivia > 0)
                        {
                            gameState = GameState.ChoosingTrivia;
                            Print("Please select an trivia library by its number, or write !all for mixed trivias");
                            Print("------");
                            // Numbering starts at 0 and skips disabled libraries, matching
                            // positions in the filtered list that is rebuilt at the choice. With A
                            // enabled, B disabled and C enabled, this prints "0. A" and "1. C",
                            // and typing 1 selects C.
                            int indx = 0;
                            foreach (var TriviaLib in TriviaMgr.LocalLibraries)
                            {
                                if (TriviaLib.isEnabled)
                                {
                                    Print(indx + ". " + TriviaLib.Name);
                                    indx++;
                                }
                            }
                        }
                        else
                        {
                            Print("There are currently no Enabled Trivias.");
                            gameState = GameState.Idle;
                        }
                    }
                    else if (gameState == GameState.WaitingForTriviaAnswer)
                    {
                        // Starting a game mid-question needs confirmation; the question phase is
                        // saved so that !no can restore it.
                        gameState = GameState.WaitingForNewGameConfirmation;
                        storedGameState = GameState.WaitingForTriviaAnswer;
                        Print("This will stop the current game. Do you want to Start a new game?" + Environment.NewLine + "Write !Yes or !No");
                    }
                    else if (gameState == GameState.ChoosingTrivia)
                    {
                        // Typing !start while a library is being chosen resets to Idle and runs
                        // !start again, which reprints the list. The lock is re-entrant, so the
                        // nested call on the same thread does not block.
                        gameState = GameState.Idle;
                        ProcessCommand("!start", "RootBotMaster");
                    }
                }

                else if (command.ToLower() == "!stop")
                {
                    // !stop only acts while a question is open; in any other phase it is ignored.
                    if (gameState == GameState.WaitingForTriviaAnswer)
                    {
                       gameState = GameState.WaitingForGameEndConfirmation;
                       storedGameState = GameState.WaitingForTriviaAnswer;
                       Print("This will stop the current game. Are you sure?" + Environment.NewLine + "Write !Yes or !No");
                    }
                }

                else if (command.ToLower() == "!yes")
                {
                    if (gameState == GameState.WaitingForNewGameConfirmation)
                    {
                        // Stops any running proximity countdown before going Idle, so a pending
                        // tick cannot score a game that was abandoned.
                        CountDownTimer.Enabled = false;
                        gameState = GameState.Idle;
                        ProcessCommand("!start", "RootBotMaster");
                    }
                    else if (gameState == GameState.WaitingForGameEndConfirmation)
                    {
                        CountDownTimer.Enabled = false;
                        // Passing true selects the "stopped" message instead of the
                        // congratulations message.
                        EndOfTrivia(true);
                    }
                }

                else if (command.ToLower() == "!no")
                {
                    // !no only acts while a confirmation is pending and a phase is stored; the
                    // countdown timer is left alone, so a proximity question resumes where it was.
                    if((gameState == GameState.WaitingForNewGameConfirmation || gameState == GameState.WaitingForGameEndConfirmation) && storedGameState != GameState.None)
                    {
                        gameState = storedGameState;
                        storedGameState= GameState.None;
                    }
                }
                else if(command.ToLower() == "!serverscores")
                {
                    // These scores come from the connected server's stored list, not from this
                    // session.
                    if (Storage.ConnectedServer.ServerScores.Count > 0)
                    {
                        Print(Storage.ConnectedServer.ServerLabel + " Scores : ");

                        foreach(var sc in Storage.ConnectedServer.ServerScores)
                        {
                            Print(sc.UserName + " : " + sc.Score.ToString());
                        }
                    }
                    else
                    {
                        Print("There is no Score data for this server.");
                    }

                }
                else if (command.ToLower() == "!scores")
                {
                    if(sessionStats.localUserScore.Count > 0)
                    {

                        Print("Session Scores : ");

                        foreach(var scr in sessionStats.localUserScore)
                        {
                            Print(scr.UserName + " : " + scr.Score.ToString());
                        }
                    }
                    else
                    {
                        Print("There is no score data for the current session.");
                    }
                }
                else
                {
                    // Any other text counts as an answer while a question is open, or as a library
                    // choice while choosing.
                    if(gameState == GameState.WaitingForTriviaAnswer)
                    {
                        if(command.ToLower() == "!repeat") //“Can you tell again, what was the question?"
                        {
                            // Reprints the open question without advancing shuffledIndex.
                            AskNextQuestion(true);
                        }

                       else if (lastQuestion.Type == Question.QuestionType.MultipleChoice) //if its not repeat command, then its an possible answer :) 
                        {
                            int inputAnswer;

                            if(int.TryParse(Regex.Replace(command, @"[^.0-9]", ""), out inputAnswer))
                            {
                                if(inputAnswer > 0 && inputAnswer <= lastQuestion.Answers.Count)
                                {
                                    if(lastQuestion.Answers[inputAnswer-1].Correct)
                                    {
                                        ProcessAnswerScore(true, user,1);
                                    }
                                    else
                                    {
                                        ProcessAnswerScore(false, user, 0);
                                    }
                                }
                                else
                                {
                                    Print("Answer " + command + " doesn't exist. Try again");
                                }
                            }
                            else
                            {
                                Print("Answer " + command + " doesn't exist. Try again");
                            }

                        }

                        else if(lastQuestion.Type == Question.QuestionType.LiteralStringAnswer)
                        {
                            // The guess is compared without regard to case, against the first
                            // answer only, and must match exactly; surrounding spaces are not
                            // trimmed.
                            if (command.ToLower() == lastQuestion.Answers[0].Content.ToLower())
                            {
                                ProcessAnswerScore(true, user, 1);
                            }
                            else
                            {
                                ProcessAnswerScore(false, user, 0);
                            }
                        }

                        else if(lastQuestion.Type == Question.QuestionType.ProximityAnswer && proximityTimer >0)
                        {
                            bool isduplicate = false;
                           foreach(var tpl in ProximityAnswers)
                            {
                                if(tpl.Item2 == user)
                                {
                                    //User can only answer once in proximity
                                    isduplicate = true;
                                    break;
                                }
                            }

                           if(!isduplicate)
                            {
                                int inputAnswer;

                                // Because the minus sign is stripped along with the other
                                // characters, "-5" is recorded as 5.
                                if (int.TryParse(Regex.Replace(command, @"[^.0-9]", ""), out inputAnswer))
                                {
                                    ProximityAnswers.Add(new Tuple<int, string>(inputAnswer, user));
                                }
                                else
                                {
                                    Print("Sorry " + user + ", your answer is not a number");
                                }
                            }
                        }
                    }

                    if(gameState == GameState.ChoosingTrivia)
                    {
                        if(command.ToLower() == "!all")
                        {
                            Print("Mixed trivia selected.");
                            StartNewGame(true);
                            gameState = GameState.WaitingForTriviaAnswer;
                        }
                        else
                        {
                            int inputTriviaIndex;
                            // Digits are extracted the same way, so "#1" selects entry 1; the
                            // result can't be negative, so only the upper bound is checked.
                            if (int.TryParse(Regex.Replace(command, @"[^.0-9]", ""), out inputTriviaIndex))
                            {
                                List<TriviaLibrary> enabledLibraries = TriviaMgr.LocalLibraries.Where(x => x.isEnabled).ToList();
                                if (inputTriviaIndex <= enabledLibraries.Count - 1)
                                {
                                    if(enabledLibraries[inputTriviaIndex].isEnabled == true)
                                    {
                                        TriviaMgr.ActiveTriviaLib = enabledLibraries[inputTriviaIndex];
                                        gameState = GameState.WaitingForTriviaAnswer;

                                        Print("Trivia " + TriviaMgr.ActiveTriviaLib.Name + " selected! <br /> Questions: " + TriviaMgr.ActiveTriviaLib.QuestionsDB.Count.ToString());
                                        // Holds the lock for a second so the selection message
                                        // comes before the first question.
                                        Thread.Sleep(1000);
                                        StartNewGame();
                                    }
                                    else
                                    {
                                        Print("Trivia " + command + " doesn't exist. Please try again!");
                                    }
                                
                                }
                                else
                                {
                                    Print("Trivia " + command + " doesn't exist. Please try again!");
                                }
                            
                            }
                            else
                            {
                                Print("We can't understand your input. Please write a number of an available trivia.");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the outcome of a single guess. On a correct answer it records the points, then
        /// ends the game if the open question was the last one, or asks the next one. On a wrong
        /// answer it counts the miss, and it only moves on when WaitForCorrectAnswer is off.
        /// </summary>
        private void ProcessAnswerScore(bool correct, string user, int points = 0)
        {
            if(correct)
            {
                sessionStats.cntCorrect++;
                sessionStats.AddNewScoreEntry(user, points);
                
                
                // A short pause between the guess and the reply, taken while the game lock is
                // held.
                Thread.Sleep(500);

                  if(shuffledIndex == shuffledOrder.Count)
                  {
                      Print("That answer is correct, " + user + "!");
                        EndOfTrivia();
                  }
                  else
                  {
                    Print("That answer is correct, " + user + "! <br /> Next Question Coming right up!");
                    if (Storage.Config.DelayQuestions)
                    {
                        Thread.Sleep(Storage.Config.QuestionsDelayMS);
                    }
                    AskNextQuestion();
                  }
            }
            else
            {
                Print("Bummer " + user + " That answer is not correct!");

                // The answer is only revealed when the game moves on after a miss; otherwise the
                // question stays open.
                if(Storage.Config.ShowCorrectAnswer && !Storage.Config.WaitForCorrectAnswer)
                {
                    Answer correctAnswer = lastQuestion.Answers.Find(x => x.Correct);
                    Print("The correct answer was : " + correctAnswer.Content);
                }

                sessionStats.cntWrong++;

                // With WaitForCorrectAnswer on, the same question stays open and later guesses
                // keep being checked against it.
                if (Storage.Config.WaitForCorrectAnswer == false)
                {

                    if (shuffledIndex == shuffledOrder.Count)
                    {
                        EndOfTrivia();
                    }
                    else
                    {
                        AskNextQuestion();
                    }
                    
                }

            }
        }

        /// <summary>
        /// Scores a proximity question when its countdown ends. The first answer's text must parse
        /// as an int, or int.Parse throws. The guess nearest to it wins 1 point through the
        /// correct-answer path, which also moves the game on. OrderBy is stable, so ties go to the
        /// earliest guess: with an answer of 50, guesses of 45 and then 55 both miss by 5, and 45
        /// wins.
        /// </summary>
        private void ProcessAnswerScore(bool isProximity)
        {
            if(isProximity)
            {
                if(ProximityAnswers.Count > 0)
                {
                    int correctNumber = int.Parse(lastQuestion.Answers[0].Content);

                    var foundAnswer = ProximityAnswers.OrderBy(x => Math.Abs(correctNumber - x.Item1)).First();

                    Print("Correct Answer was :" + lastQuestion.Answers[0].Content);
                    ProcessAnswerScore(true, foundAnswer.Item2, 1);
                }
                else
                {
                    Print("There were no given answers for this question");

                    // With no guesses, the game still moves on, to the next question or to the
                    // end.
                    if (shuffledIndex == shuffledOrder.Count)
                    {
                        EndOfTrivia();
                    }
                    else
                    {
                        AskNextQuestion();
                    }
                }
            }
        }

        /// <summary>
        /// Resets session stats and, for a mixed game, gathers every enabled library's questions
        /// into one temporary library. It then orders the questions at random and asks the first
        /// one, or ends at once if there are none.
        /// </summary>
        private void StartNewGame(bool mixall = false)
        {
            Print("Starting a new game!");

            sessionStats.Reset();

            if(mixall)
            {
                TriviaLibrary tmpTrivialibrary = new TriviaLibrary();

                foreach(var trivLibrary in TriviaMgr.LocalLibraries)
                {
                    if(trivLibrary.isEnabled)
                    {
                        tmpTrivialibrary.QuestionsDB.AddRange(trivLibrary.QuestionsDB);
                    }
                }

                TriviaMgr.ActiveTriviaLib = tmpTrivialibrary;

            }

            shuffledOrder.Clear();

            Random shuffle = new Random();

            // Draws random indexes and keeps only unseen ones until every index is present. With 3
            // questions, the draws 2, 2, 0, 1 give the order [2, 0, 1].
            while (shuffledOrder.Count < TriviaMgr.ActiveTriviaLib.QuestionsDB.Count)
            {
                int newIndex = shuffle.Next(0, TriviaMgr.ActiveTriviaLib.QuestionsDB.Count);
                if(!shuffledOrder.Contains(newIndex))
                {
                    shuffledOrder.Add(newIndex);
                }
            }

            shuffledIndex = 0;

            // An empty library leaves shuffledOrder empty, so the game ends immediately with a
            // zero summary.
            if (shuffledIndex == shuffledOrder.Count)
            {
                EndOfTrivia();
            }
            else
            {
                AskNextQuestion();
            }
        }

        /// <summary>
        /// Returns to Idle and prints the totals and per-user scores. It does not stop the
        /// countdown timer itself; the !yes stop path disables it first.
        /// </summary>
        private void EndOfTrivia(bool userStopped = false)
        {
            gameState = GameState.Idle;

            if(!userStopped)
            {
                Print("It looks like you've reached end of our trivia! Congratulations!");
            }
            else
            {
                Print("You've stopped the current game.");
            }
            Print("Your statistics :");
            Print("Correct : " + sessionStats.cntCorrect.ToString());
            Print("Wrong : " + sessionStats.cntWrong.ToString());
            Print("Scores :");
            foreach(var userScoreEntry in sessionStats.localUserScore)
            {
                Print(userScoreEntry.UserName + " " + userScoreEntry.Score);
            }

            Print("You can start a new game using !start or use /help for list of commands");

        }

        private void AskNextQuestion(bool repeat = false)
        {
            // Input is ignored from here until the question and any parse delay have finished
            // printing.
            gameState = GameState.PrintingTextBetweenInput;

            int indx = 1;

            if(repeat)
            {
                // A repeat uses shuffledIndex - 1 because the index was already advanced past the
                // open question when it was first asked.
                lastQuestion = TriviaMgr.ActiveTriviaLib.QuestionsDB[shuffledOrder[shuffledIndex - 1]];
            }
            else
            {
                lastQuestion = TriviaMgr.ActiveTriviaLib.QuestionsDB[shuffledOrder[shuffledIndex]];
            }
            

            Print(lastQuestion.Content);

            Thread.Sleep(500);

            if (lastQuestion.Type == Question.QuestionType.MultipleChoice)
            {
                if(Storage.Config.ShuffleAnswers)
                {
                    // Shuffles by ordering on fresh GUIDs and stores the result back, so the
                    // printed numbers match the indexes checked when a guess arrives. A repeat
                    // reshuffles, and guesses then follow the newest numbering.
                    lastQuestion.Answers = lastQuestion.Answers
                                .OrderBy(x => Guid.NewGuid())
                                .ToList();
                }

                foreach(var answer in lastQuestion.Answers)
                {
                    Print(indx + ". " + answer.Content);
                    indx++;

                    if (Storage.Config.DelayAnswers)
                    {
                        Thread.Sleep(Storage.Config.AnswersDelayMS);
                    }
                }
            }

            // Repeats don't advance the index; the guard keeps it from going past the end of the
            // list.
            if(shuffledIndex < shuffledOrder.Count && repeat == false)
            {
                shuffledIndex++;
            }

            
            if (Storage.Config.DelayParsingAnswers)
            {
                Thread.Sleep(Storage.Config.ParsingDelayMS);
            }

            gameState = GameState.WaitingForTriviaAnswer;

            // The proximity guesses are cleared and the countdown restarts only after the phase
            // flips, so guesses can arrive as soon as the timer runs.
            if(lastQuestion.Type == Question.QuestionType.ProximityAnswer)
            {
                ProximityAnswers.Clear();
                proximityTimer = Storage.Config.ProximityAnswersCountdown;
                CountDownTimer.Enabled = true;
            }
        }

        private void Print(string text)
        {
            // With HTML tags turned off, each <br /> becomes a newline; text without the tag is
            // sent unchanged.
            if (!Storage.Config.UseBRHtmlTag) text = text.Replace("<br />", Environment.NewLine);
            Client.SendMessage(text);

            temporaryOutput.BeginInvoke(new Action(() =>
            {
                temporaryOutput.AppendText(Environment.NewLine +text);
            }));
        }
    }
}
