using MumbleProto;
using MumbleSharp;
using MumbleSharp.Model;
using MumbleSharp.Packets;
using MumbleTriviaBot.Core;
using MumbleTriviaBot.Core.Encryption;
using MumbleTriviaBot.Data;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MumbleTriviaBot.Tests
{
    /// <summary>Ports and password of the services that tests/run.sh starts.</summary>
    static class Services
    {
        public const int MumblePort = 64740;
        public const string MumblePassword = "trivia";
        public const string OpenTriviaDB = "http://127.0.0.1:8081/";
        /// <summary>
        /// Must match the passphrase the program encrypts server passwords with. The tests decrypt
        /// stored passwords and encrypt seeded ones with it.
        /// </summary>
        public const string Passphrase = "REPLACE_WITH_PASSWORD_PASSPHRASE";
    }

    static class UI
    {
        /// <summary>
        /// The storage files live here; FreshStorage deletes them from this folder.
        /// </summary>
        public static string Dir => Application.StartupPath;

        /// <summary>Starts the program's storage afresh in the test folder, as Program.Main does, with quick game settings.</summary>
        public static void FreshStorage()
        {
            // Mono hands an Application.Exit to the next modal loop of every thread that used forms: a throwaway one takes it.
            var sink = new Form();
            // The match ensures only the throwaway form is closed, not another form that appears
            // meanwhile.
            System.Windows.Forms.Timer close = OnNextForm<Form>(form => form.Close(), form => form == sink);
            sink.ShowDialog();
            close.Dispose();

            // Deleted before loading, so LoadLocalStorage starts from defaults. Storage is static
            // and would otherwise keep one test's state into the next.
            foreach (string file in new[] { "servers.xml", "LocalTrivias.db", "config.cfg" })
                File.Delete(Path.Combine(Dir, file));
            // Cleared so no token carries over from an earlier test.
            Storage.OpenTriviaDB_SessionToken = "";
            Storage.LoadLocalStorage();
            // Set after loading so the load does not overwrite them. They change the in-memory
            // config only.
            Storage.Config.CheckForUpdateOnStartup = false;
            Storage.Config.DelayAnswers = false;
            Storage.Config.DelayParsingAnswers = false;
            Storage.Config.ShuffleAnswers = false;
            Storage.Config.ProximityAnswersCountdown = 1;
        }

        public static frmMain ShowMain()
        {
            var main = new frmMain();
            main.Show();
            return main;
        }

        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            // GetField does not return private fields declared on base classes, so each base type
            // is tried. A name found nowhere ends in a NullReferenceException once the walk passes
            // object.
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Click(object owner, string name)
        {
            object item = Field<object>(owner, name);
            // Only buttons and tool strip items are handled; anything else throws
            // InvalidCastException.
            if (item is Button button) button.PerformClick();
            else ((ToolStripItem)item).PerformClick();
        }

        public static void Call(object owner, string method, params object[] args)
        {
            Type type = owner.GetType();
            // Only non-public instance methods are found, walking up base types as Field does.
            while (type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic) == null)
                type = type.BaseType;
            type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>Runs act on the next shown form that matches, from inside the modal loop that shows it.</summary>
        public static System.Windows.Forms.Timer OnNextForm<T>(Action<T> act, Func<T, bool> match = null) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread in any message loop, including a
            // ShowDialog loop. So act runs inside the modal form it waits for.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Forms created but not yet shown are skipped.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                if (form == null) return;
                // Stopped and disposed before act runs, because act may open a nested modal form.
                // Its loop would otherwise tick this timer again and run act twice.
                timer.Stop();
                timer.Dispose();
                act(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>Answers the next message box with its "OkClick", "YesClick" or "NoClick" and hands on its text.</summary>
        public static System.Windows.Forms.Timer OnNextMessageBox(Action<string> seen, string answer = "OkClick") =>
            OnNextForm<Form>(box =>
            {
                // Reads the box's private text field and invokes its button handler directly.
                seen(Field<string>(box, "msgbox_text"));
                Call(box, answer, box, EventArgs.Empty);
            }, f => f.GetType().Name == "MessageBoxForm");

        /// <summary>Fills in the next open or save file dialog with the path and confirms it.</summary>
        public static System.Windows.Forms.Timer OnNextFileDialog(string path) =>
            OnNextForm<Form>(form =>
            {
                // The dialog's form holds the file dialog in its "owner" field. Its name combo and
                // open/save handler are driven directly.
                object dialog = Field<object>(form, "owner");
                Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Call(dialog, "OnClickOpenSaveButton", dialog, EventArgs.Empty);
            }, f => f.GetType().Name == "DialogForm");

        public static void PumpUntil(Func<bool> done, Action each = null, int seconds = 20)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > until) throw new TimeoutException("The expected state never came.");
                // DoEvents lets timers, UI handlers and modal helpers run on this thread while
                // waiting. each runs after every pump. Past the limit (20 seconds by default) a
                // TimeoutException ends the test.
                Application.DoEvents();
                each?.Invoke();
                Thread.Sleep(5);
            }
        }

        /// <summary>An enabled library of one question; the first answer is the correct one.</summary>
        public static TriviaLibrary Library(string name, Question.QuestionType type, string question, params string[] answers)
        {
            var q = new Question { Content = question, Type = type };
            // The answer at index 0 is the only one marked correct.
            q.Answers.AddRange(answers.Select((a, i) => new Answer { Content = a, Correct = i == 0 }));
            var library = new TriviaLibrary { Name = name, isEnabled = true };
            library.QuestionsDB.Add(q);
            return library;
        }
    }

    /// <summary>A person in the bot's channel, on a second Mumble connection.</summary>
    class Player : BasicMumbleProtocol, IDisposable
    {
        public readonly List<string> Heard = new List<string>();
        private readonly MumbleConnection connection;

        public Player(string name) : base(48000, 16, 1, 960)
        {
            connection = new MumbleConnection(new IPEndPoint(IPAddress.Loopback, Services.MumblePort), this);
            connection.Connect(name, Services.MumblePassword, new string[0], "localhost");
            while (LocalUser == null) connection.Process();
        }

        protected override void ChannelMessageReceived(ChannelMessage message)
        {
            Heard.Add(message.Text);
        }

        public void Say(string text) =>
            connection.SendControl(PacketType.TextMessage, new TextMessage { Actor = LocalUser.Id, ChannelIds = new[] { LocalUser.Channel.Id }, Message = text });

        /// <summary>
        /// Channel messages are received only while this runs, so Heard grows only through calls to
        /// it.
        /// </summary>
        public void Process() => connection.Process();

        public void Dispose() => connection.Close();
    }

    /// <summary>The main window connected to the test Mumble server as the bot, and a player in its channel.</summary>
    class BotSession : IDisposable
    {
        public readonly frmMain Main;
        public readonly Player Player;

        public BotSession(params TriviaLibrary[] libraries)
        {
            UI.FreshStorage();
            Storage.TriviaLibrary.LocalLibraries.AddRange(libraries);
            Storage.Servers.Add(new ServerInfo
            {
                ServerLabel = "Test",
                Address = "127.0.0.1",
                Port = Services.MumblePort,
                Username = "TriviaBot",
                Password = StringCipher.Encrypt(Services.MumblePassword, Services.Passphrase)
            });
            Main = UI.ShowMain();
            UI.Field<ComboBox>(Main, "cbServers").SelectedIndex = 0;
            UI.Click(Main, "btnConnect");
            Player = new Player("player");
        }

        /// <summary>The player says something and the bot answers with a line that contains expected.</summary>
        public void Say(string text, string expected)
        {
            // Counted before speaking, so an earlier line that contains expected is not taken as
            // the answer.
            int heard = Player.Heard.Count;
            Player.Say(text);
            Hears(expected, heard);
        }

        /// <summary>The bot admin sends a command from the main window.</summary>
        public void Admin(string command, string expected)
        {
            int heard = Player.Heard.Count;
            UI.Field<TextBox>(Main, "tbAdminCMD").Text = command;
            UI.Click(Main, "btnSendCmd");
            Hears(expected, heard);
        }

        /// <summary>Waits for a line that contains expected, and for the bot to take answers again.</summary>
        public void Hears(string expected, int from = 0)
        {
            object game = UI.Field<object>(Main, "gameManager");
            UI.PumpUntil(() => Player.Heard.Skip(from).Any(line => line.Contains(expected))
                && UI.Field<GameState>(game, "gameState") != GameState.PrintingTextBetweenInput, Player.Process);
        }

        public void Dispose()
        {
            // The bot disconnects before its window closes.
            UI.Field<MumbleClient>(Main, "Client").Disconnect();
            Player.Dispose();
            Main.Close();
        }
    }
}
