/*
 * Drives the trivia bot end to end through its main window and a live Mumble connection. Each test
 * builds a BotSession around one or more small libraries. A player then speaks in the channel, and
 * the test waits for a bot line that contains the expected text; admin commands go through the
 * window's command box instead. Storage is static and tests run one at a time, so each session
 * starts from fresh storage. Settings are changed on Storage.Config after the session is built and
 * before the command that depends on them.
 */
using MumbleTriviaBot.Core;
using MumbleTriviaBot.Core.Encryption;
using MumbleTriviaBot.Data;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MumbleTriviaBot.Tests
{
    public class GameTests
    {
        /// <summary>
        /// FreshStorage turns shuffling off, so the correct "Paris" stays option 1 and "Rome" is
        /// option 2.
        /// </summary>
        static TriviaLibrary Capitals() =>
            UI.Library("Capitals", Question.QuestionType.MultipleChoice, "Which is the capital of France?", "Paris", "Rome");

        [Fact]
        public void Bot_connects_and_plays_a_multiple_choice_game_in_its_channel()
        {
            using (var s = new BotSession(Capitals()))
            {
                // Connecting finishes asynchronously, so the green label colour is the signal that
                // the bot has joined before the label text and the command box are checked.
                UI.PumpUntil(() => UI.Field<Label>(s.Main, "lblConnectedTo").ForeColor == System.Drawing.Color.DarkGreen);
                Assert.Equal("Connected to : Test", UI.Field<Label>(s.Main, "lblConnectedTo").Text);
                Assert.True(UI.Field<TextBox>(s.Main, "tbAdminCMD").Enabled);

                // "!start" lists the libraries numbered from 0, so "0" picks Capitals, and the
                // question is posted with its options, ending at "2. Rome".
                s.Say("/help", "!Start - Starts a new game");
                s.Say("!start", "0. Capitals");
                s.Say("0", "2. Rome");
                Assert.Contains("Which is the capital of France?", s.Player.Heard);
                s.Say("!repeat", "2. Rome");
                // "!repeat" posts the question a second time, so the exact question line is heard
                // twice.
                Assert.Equal(2, s.Player.Heard.Count(line => line == "Which is the capital of France?"));
                // The wrong option draws a rebuke but leaves the question open, so "1" (Paris) is
                // then scored and ends the one-question library.
                s.Say("2", "Bummer player That answer is not correct!");
                s.Say("1", "You can start a new game using !start");
                Assert.Contains("That answer is correct, player!", s.Player.Heard);
                s.Say("!scores", "player : 1");
                s.Say("!serverscores", "player : 1");
                // The output log echoes each player line with a "[User] name:" prefix.
                Assert.Contains("[User] player: !start", UI.Field<TextBox>(s.Main, "tbOutputLog").Text);
            }
            // Disposing disconnects and closes the window; reloading from disk shows that the
            // point was kept in the server's score list.
            Storage.LoadLocalStorage();
            Assert.Equal(1, Storage.Servers[0].ServerScores.Single(x => x.UserName == "player").Score);
        }

        [Fact]
        public void Answers_that_come_together_are_taken_one_at_a_time()
        {
            using (var s = new BotSession(Capitals()))
            {
                s.Say("!start", "0. Capitals");
                s.Say("0", "2. Rome");
                s.Player.Say("1");
                s.Player.Say("1");
                TextBox output = UI.Field<TextBox>(s.Main, "tbOutputLog");
                // The log shows the echo twice exactly when splitting on it gives three parts;
                // pumping also processes the player's connection so its incoming messages are
                // read.
                UI.PumpUntil(() => output.Text.Split(new[] { "[User] player: 1" }, StringSplitOptions.None).Length == 3, s.Player.Process);
                // The admin's command waits for the first answer to be scored, while the bot goes on writing to Channel Output.
                s.Admin("!scores", "player : 1");
                // A single "correct" line means the second "1" was not scored a second time.
                Assert.Equal(1, s.Player.Heard.Count(line => line == "That answer is correct, player!"));
            }
        }

        [Fact]
        public void Admin_command_box_runs_commands_as_BotAdmin()
        {
            using (var s = new BotSession(Capitals()))
            {
                // Commands from the admin box are echoed to the channel prefixed with "Bot Admin :
                // ", as the next assertion checks.
                s.Admin("/about", "Mumble Trivia Bot " + Program.VERSION);
                Assert.Contains("Bot Admin : /about", s.Player.Heard);
            }
        }

        [Fact]
        public void Without_br_tags_the_bot_breaks_its_lines_with_new_lines()
        {
            using (var s = new BotSession(Capitals()))
            {
                // Set after the session starts, so it applies to the help text sent next.
                Storage.Config.UseBRHtmlTag = false;
                s.Say("/help", "!Start - Starts a new game");
                // The whole help text arrives as one message, so Single fails if the lines were
                // split into several messages.
                string help = s.Player.Heard.Single(line => line.Contains("!Start"));
                Assert.DoesNotContain("<br />", help);
                Assert.Contains(Environment.NewLine + "!Stop - Stops the current game", help);
            }
        }

        [Fact]
        public void A_literal_answer_is_matched_whatever_its_case()
        {
            using (var s = new BotSession(UI.Library("Words", Question.QuestionType.LiteralStringAnswer, "Say hello in English", "Hello")))
            {
                s.Say("!start", "0. Words");
                s.Say("0", "Say hello in English");
                // "bonjour" is refused, then "HELLO" matches "Hello" although its case differs.
                s.Say("bonjour", "Bummer player");
                s.Say("HELLO", "You can start a new game using !start");
                Assert.Contains("That answer is correct, player!", s.Player.Heard);
            }
        }

        [Fact]
        public void The_closest_number_wins_a_proximity_question_after_the_countdown()
        {
            using (var s = new BotSession(UI.Library("Numbers", Question.QuestionType.ProximityAnswer, "How many keys has a piano?", "88")))
            {
                s.Say("!start", "0. Numbers");
                s.Say("0", "How many keys has a piano?");
                // 88 is 8 from the player's 80 and 12 from the admin's 100, so the player wins
                // once the one-second countdown from FreshStorage ends.
                s.Player.Say("80");
                s.Admin("100", "Correct Answer was :88");
                s.Hears("You can start a new game using !start");
                Assert.Contains("That answer is correct, player!", s.Player.Heard);
                s.Say("!scores", "player : 1");

                // A game stopped during the countdown stays stopped.
                Storage.Config.ProximityAnswersCountdown = 2;
                s.Say("!start", "0. Numbers");
                s.Say("0", "How many keys has a piano?");
                s.Say("!stop", "Are you sure?");
                s.Say("!yes", "You can start a new game using !start");
                int heard = s.Player.Heard.Count;
                DateTime until = DateTime.Now.AddSeconds(4);
                // The player's connection is processed while waiting, so any late bot message
                // would land in Heard.
                UI.PumpUntil(() => DateTime.Now > until, s.Player.Process);
                Assert.Equal(heard, s.Player.Heard.Count);
            }
        }

        [Fact]
        public void Stop_asks_first_then_No_keeps_the_game_and_Yes_ends_it()
        {
            using (var s = new BotSession(Capitals()))
            {
                s.Say("!start", "0. Capitals");
                s.Say("0", "2. Rome");
                s.Say("!stop", "This will stop the current game. Are you sure?");
                // "!no" keeps the game, which is why the next wrong answer is still scored.
                s.Admin("!no", "Bot Admin : !no");
                s.Say("2", "Bummer player");
                s.Say("!stop", "Are you sure?");
                s.Say("!yes", "You can start a new game using !start");
                Assert.Contains("You've stopped the current game.", s.Player.Heard);
            }
        }

        [Fact]
        public void Start_during_a_mixed_game_asks_first_and_Yes_starts_anew()
        {
            using (var s = new BotSession(Capitals()))
            {
                s.Say("!start", "0. Capitals");
                s.Say("!all", "2. Rome");
                Assert.Contains("Mixed trivia selected.", s.Player.Heard);
                s.Say("!start", "Do you want to Start a new game?");
                s.Say("!yes", "0. Capitals");
                // The library prompt appears twice: once after the first "!start" and once after
                // "!yes".
                Assert.Equal(2, s.Player.Heard.Count(line => line.StartsWith("Please select an trivia library")));
            }
        }

        [Fact]
        public void A_library_that_is_not_offered_or_none_enabled_is_refused_and_an_empty_one_ends_at_once()
        {
            TriviaLibrary disabled = Capitals();
            disabled.isEnabled = false;
            // The list numbers only enabled libraries, so the enabled Capitals is 0, Empty is 1,
            // and "2" is out of range.
            using (var s = new BotSession(disabled, Capitals(), new TriviaLibrary { Name = "Empty", isEnabled = true }))
            {
                s.Say("!start", "1. Empty");
                s.Say("2", "Trivia 2 doesn't exist. Please try again!");
                s.Say("one", "We can't understand your input.");
                // The empty library has no question, so choosing it ends the game at once.
                s.Say("1", "You can start a new game using !start");
                // Indexes 1 and 2 are the enabled copy of Capitals and Empty, so after this no
                // library is enabled.
                Storage.TriviaLibrary.LocalLibraries[1].isEnabled = false;
                Storage.TriviaLibrary.LocalLibraries[2].isEnabled = false;
                s.Say("!start", "There are currently no Enabled Trivias.");
            }
        }

        [Fact]
        public void Without_waiting_for_the_right_answer_a_wrong_one_shows_it_and_moves_on()
        {
            using (var s = new BotSession(Capitals()))
            {
                // A wrong answer now reveals the correct one and moves on; with one question that
                // reaches the end.
                Storage.Config.WaitForCorrectAnswer = false;
                Storage.Config.ShowCorrectAnswer = true;
                s.Say("!start", "0. Capitals");
                s.Say("0", "2. Rome");
                s.Say("2", "The correct answer was : Paris");
                s.Hears("You can start a new game using !start");
                Assert.Contains("It looks like you've reached end of our trivia! Congratulations!", s.Player.Heard);
            }
        }

        [Fact]
        public void A_refused_login_shows_the_server_reason_logs_it_and_leaves_no_bot_behind()
        {
            using (var s = new BotSession(Capitals()))
            {
                // Encrypting with the same passphrase lets the bot decrypt the value, so the
                // refusal comes from the server.
                Storage.Servers[0].Password = StringCipher.Encrypt("wrong", Services.Passphrase);
                string shown = null;
                // The handler must be armed before the click, because the message box is modal and
                // blocks the click until it is answered.
                UI.OnNextMessageBox(text => shown = text);
                UI.Click(s.Main, "btnConnect");

                Assert.Contains("Invalid server password", shown);
                Assert.EndsWith("MainForm::Connect() Invalid server password", File.ReadAllLines(Path.Combine(UI.Dir, "Logs", "ApplicationLog.txt")).Last());
                Label status = UI.Field<Label>(s.Main, "lblConnectedTo");
                UI.PumpUntil(() => status.Text == "Offline" && status.ForeColor == System.Drawing.Color.DarkRed);
                // For one second the player's help request must go unanswered, showing that no bot
                // stayed in the channel.
                s.Player.Say("/help");
                DateTime until = DateTime.Now.AddSeconds(1);
                UI.PumpUntil(() => DateTime.Now > until, s.Player.Process);
                Assert.Empty(s.Player.Heard);
            }
        }

        [Fact]
        public void A_server_reached_over_IPv6_only_is_connected_to()
        {
            using (var s = new BotSession(Capitals()))
            {
                // "::1" is the IPv6 loopback, and the new username avoids clashing with the
                // "TriviaBot" session already connected.
                Storage.Servers[0].Address = "::1";
                Storage.Servers[0].Username = "TriviaBotIPv6";
                string refused = null;
                // Disposing the handler's timer once the click returns stops it from catching a
                // later message box.
                using (UI.OnNextMessageBox(text => refused = text))
                    UI.Click(s.Main, "btnConnect");

                Assert.Null(refused);
                s.Say("/help", "!Start - Starts a new game");
            }
        }

        [Fact]
        public void Connect_with_no_server_picked_asks_for_one()
        {
            // Fresh storage has no servers, so none can be selected.
            UI.FreshStorage();
            frmMain main = UI.ShowMain();
            string shown = null;
            UI.OnNextMessageBox(text => shown = text);
            UI.Click(main, "btnConnect");

            Assert.Equal(Storage.Localization.CurrentLanguage.frmMain_msg_NoServerIsSelected, shown);
            main.Close();
        }
    }
}
