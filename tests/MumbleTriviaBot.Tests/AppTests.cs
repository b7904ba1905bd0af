/*
 * End-to-end tests that drive the real main window and its dialogs. Each test starts with
 * UI.FreshStorage, opens frmMain, and clicks menu items or buttons by field name. It then checks
 * control text, or reloads storage from disk and checks what was saved. Callbacks given to
 * UI.OnNextForm and UI.OnNextMessageBox are registered before the click that opens the window, and
 * the values they capture are asserted after that click returns. The update tests talk to a local
 * UpdateServer, so the outcome depends only on the release number it serves.
 */
using MumbleTriviaBot.Core;
using MumbleTriviaBot.Data;
using MumbleTriviaBot.Forms;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MumbleTriviaBot.Tests
{
    public class AppTests
    {
        /// <summary>An HTTP server on this machine that answers the update check with an update.xml of the given release.</summary>
        class UpdateServer : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();

            public UpdateServer(int releaseVer)
            {
                // Fixed port on the loopback address, so if anything else holds it, Start throws.
                // Tests in one xUnit class run one at a time, so the using blocks here do not
                // overlap.
                listener.Prefixes.Add("http://127.0.0.1:8082/");
                listener.Start();
                // Points the program's update check at this listener; the loop below ignores the
                // path and answers every request with the same body.
                SensitiveData.UpdateServerURL = "http://127.0.0.1:8082/AppDataHost/MumbleTriviaBot/update.xml";
                // The tests serve RELEASE_VERSION + 1 when they expect the Update window and
                // RELEASE_VERSION when they expect none; the date, version and news are what the
                // Update window is expected to show.
                byte[] body = Encoding.UTF8.GetBytes("<UpdateData><release_ver>" + releaseVer + "</release_ver><visitURL>http://triviabot.example</visitURL>"
                    + "<updateNews>Hamsters everywhere</updateNews><releaseDate>01.12.2026</releaseDate><releaseVersion>1.1</releaseVersion></UpdateData>");
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            // Blocks until a request arrives; each request gets the same body with
                            // the response's default 200 status.
                            HttpListenerContext context = listener.GetContext();
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            context.Response.Close();
                        }
                    }
                    catch (HttpListenerException)
                    {
                        // closed
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose() => listener.Close();
        }

        [Fact]
        public void The_start_loads_servers_trivias_and_languages_into_the_main_window()
        {
            // Servers and a library are saved to disk first and then read back by
            // LoadLocalStorage, so the assertions check what came back from the files.
            UI.FreshStorage();
            Storage.Servers.Add(new ServerInfo { ServerLabel = "Home", Address = "127.0.0.1" });
            Storage.SaveServers();
            Storage.TriviaLibrary.LocalLibraries.Add(UI.Library("Capitals", Question.QuestionType.MultipleChoice, "Which is the capital of France?", "Paris"));
            Storage.TriviaLibrary.SaveLocalTrivia();

            Storage.LoadLocalStorage();
            // Set after loading and before the window is shown, so the start makes no update
            // check.
            Storage.Config.CheckForUpdateOnStartup = false;
            frmMain main = UI.ShowMain();

            Assert.Equal(new object[] { "Home" }, UI.Field<ComboBox>(main, "cbServers").Items.Cast<object>());
            CheckedListBox libraries = UI.Field<CheckedListBox>(main, "lbTriviaLibrary");
            Assert.Equal(new object[] { "Capitals" }, libraries.Items.Cast<object>());
            // A library loaded at start comes back checked without the test checking it.
            Assert.True(libraries.GetItemChecked(0));
            Assert.Equal("Connect", UI.Field<Button>(main, "btnConnect").Text);
            // Skip(1) leaves out the first item of the menu; sorting makes the check independent
            // of the order in which languages are listed.
            Assert.Equal(new[] { "English", "Srpski" }, UI.Field<ToolStripMenuItem>(main, "languageToolStripMenuItem").DropDownItems
                .OfType<ToolStripMenuItem>().Skip(1).Select(item => item.Text).OrderBy(x => x));
            main.Close();
        }

        [Fact]
        public void Settings_show_config_Apply_saves_it_and_Cancel_does_not()
        {
            UI.FreshStorage();
            frmMain main = UI.ShowMain();
            UI.Click(main, "settingsToolStripMenuItem");
            frmAppSettings settings = Application.OpenForms.OfType<frmAppSettings>().Single();
            Assert.Equal(Storage.Config.BotComment, UI.Field<TextBox>(settings, "tbBotComment").Text);
            // Values changed here must survive the reload at the end, which shows that Apply saved
            // them.
            UI.Field<NumericUpDown>(settings, "numProximityCountdown").Value = 7;
            UI.Field<CheckBox>(settings, "chkShowCorrectAnswer").Checked = true;
            UI.Click(settings, "btnApply");

            UI.Click(main, "settingsToolStripMenuItem");
            settings = Application.OpenForms.OfType<frmAppSettings>().Single();
            UI.Field<NumericUpDown>(settings, "numProximityCountdown").Value = 3;
            // Cancel after changing the countdown to 3 must leave the 7 saved by Apply.
            UI.Click(settings, "btnCancel");
            main.Close();

            Storage.LoadLocalStorage();
            Assert.Equal(7, Storage.Config.ProximityAnswersCountdown);
            Assert.True(Storage.Config.ShowCorrectAnswer);
        }

        [Fact]
        public void Choosing_Srpski_relabels_the_main_window_and_is_kept_and_a_sample_can_be_generated()
        {
            UI.FreshStorage();
            frmMain main = UI.ShowMain();
            UI.Field<ToolStripMenuItem>(main, "languageToolStripMenuItem").DropDownItems.OfType<ToolStripMenuItem>().Single(item => item.Text == "Srpski").PerformClick();

            Assert.Equal("Poveži", UI.Field<Button>(main, "btnConnect").Text);
            Assert.Equal("Fajl", UI.Field<ToolStripMenuItem>(main, "fileToolStripMenuItem").Text);
            string title = null;
            // The callback reads the caption and closes the window; title is asserted only after
            // the click returns.
            UI.OnNextForm<About>(about => { title = UI.Field<Button>(about, "btnClose").Text; about.Close(); });
            UI.Click(main, "aboutToolStripMenuItem1");
            Assert.Equal("Zatvori", title);

            string sample = Path.Combine(UI.Dir, "sampleLocalization.xml");
            // Deleting first makes sure the assertion reads the file written by this click, not
            // one left from an earlier run.
            File.Delete(sample);
            // It then opens the folder, which is the desktop's; without one, Mono throws.
            Record.Exception(() => UI.Click(main, "generateLanguageSampleToolStripMenuItem"));
            // The sample is expected to be English even though Srpski is now the chosen language.
            Assert.Contains("<lngName>English</lngName>", File.ReadAllText(sample));
            main.Close();

            Storage.LoadLocalStorage();
            // The choice survives a reload from disk, so picking the language also saved it.
            Assert.Equal("Srpski", Storage.Localization.CurrentLanguage.lngName);
        }

        [Fact]
        public void Check_for_Updates_opens_the_Update_window_for_a_newer_release()
        {
            UI.FreshStorage();
            frmMain main = UI.ShowMain();
            string[] shown = null;
            // One release newer than this program, so the manual check is expected to open the
            // Update window.
            using (new UpdateServer(Program.RELEASE_VERSION + 1))
            {
                UI.OnNextForm<Update>(update =>
                {
                    shown = new[] { "lblDate", "lblVersion", "tbUpdateNews" }.Select(name => UI.Field<Control>(update, name).Text).ToArray();
                    UI.Click(update, "btnClose");
                });
                UI.Click(main, "checkForUpdatesToolStripMenuItem");
            }
            // The captions are the English defaults after fresh storage, joined to the served
            // values with " : ".
            Assert.Equal(new[] { "Date : 01.12.2026", "Version : 1.1", "Hamsters everywhere" }, shown);
            main.Close();
        }

        [Fact]
        public void The_same_release_is_up_to_date_when_checked_by_hand_and_silent_at_start()
        {
            UI.FreshStorage();
            // Set before ShowMain so that the start runs a check; this is the only difference from
            // the check by hand below.
            Storage.Config.CheckForUpdateOnStartup = true;
            using (new UpdateServer(Program.RELEASE_VERSION))
            {
                string atStart = null, byHand = null;
                System.Windows.Forms.Timer watch = UI.OnNextMessageBox(text => atStart = text);
                frmMain main = UI.ShowMain();
                watch.Dispose();
                UI.OnNextMessageBox(text => byHand = text);
                UI.Click(main, "checkForUpdatesToolStripMenuItem");
                main.Close();

                // A start check that finds the same release shows no message, while the check by
                // hand reports it.
                Assert.Null(atStart);
                Assert.Equal("You're up to date!", byHand);
            }
        }

        [Fact]
        public void About_shows_the_version_release_date_and_credits()
        {
            UI.FreshStorage();
            frmMain main = UI.ShowMain();
            string product = null, info = null, credits = null;
            UI.OnNextForm<About>(about =>
            {
                product = UI.Field<Label>(about, "lblProduct").Text;
                info = UI.Field<Label>(about, "lblInfo").Text;
                credits = UI.Field<Label>(about, "lblCredits").Text;
                UI.Click(about, "btnClose");
            });
            UI.Click(main, "aboutToolStripMenuItem1");

            // The expected texts are built from Program.VERSION and RELEASE_DATE, so changing
            // those constants needs no change here.
            Assert.Equal("Mumble Trivia Bot " + Program.VERSION, product);
            Assert.StartsWith("Released : " + Program.RELEASE_DATE, info);
            Assert.Contains("Based on Mumble Sharp Open Source Project", credits);
            main.Close();
        }

        [Fact]
        public void Offline_Help_without_the_help_files_says_so_before_opening_the_online_help()
        {
            UI.FreshStorage();
            frmMain main = UI.ShowMain();
            string shown = null;
            UI.OnNextMessageBox(text => shown = text);
            // The online help is opened by the desktop's browser; without one, Mono throws.
            Record.Exception(() => UI.Click(main, "offlineHelpToolStripMenuItem"));

            // The missing-help message is expected even when opening the online help afterwards
            // fails.
            Assert.Equal(Storage.Localization.CurrentLanguage.frmMain_msg_HelpFileMissing, shown);
            main.Close();
        }

        [Fact]
        public void Minimized_with_Minimize_to_Tray_on_the_window_hides_behind_the_tray_icon()
        {
            UI.FreshStorage();
            frmMain main = UI.ShowMain();
            NotifyIcon tray = UI.Field<NotifyIcon>(main, "notifIcon");
            main.WindowState = FormWindowState.Minimized;
            // The tray icon is checked only after main.Visible has turned false, not right after
            // minimizing.
            UI.PumpUntil(() => !main.Visible);
            Assert.True(tray.Visible);
            main.Close();
            // The closed window's icon is hidden by hand; the second window has its own notifIcon,
            // which is checked below.
            tray.Visible = false;

            // Same steps with MinimizeToTray off: the window is expected to stay visible and
            // minimized, with its icon hidden.
            Storage.Config.MinimizeToTray = false;
            main = UI.ShowMain();
            main.WindowState = FormWindowState.Minimized;
            UI.PumpUntil(() => main.WindowState == FormWindowState.Minimized);
            Assert.True(main.Visible);
            Assert.False(UI.Field<NotifyIcon>(main, "notifIcon").Visible);
            main.Close();
        }

        [Fact]
        public void Channel_output_is_saved_with_the_S_button_and_on_Exit_when_the_setting_is_on()
        {
            UI.FreshStorage();
            Storage.Config.SaveOutputLogAutomatically = true;
            frmMain main = UI.ShowMain();
            UI.Field<TextBox>(main, "tbOutputLog").Text = "Connected to Home";
            // A unique name in the temp folder keeps runs from reading each other's file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // The path is given before the click that opens the save dialog.
            UI.OnNextFileDialog(file);
            UI.Click(main, "btnSaveLog");
            Assert.Equal("Connected to Home", File.ReadAllText(file));
            File.Delete(file);

            // Where the program's Application.StartupPath + "\\Logs\\" + name lands (beside the program's folder where "\\" is no separator).
            string logs = Path.GetDirectoryName(Application.StartupPath + "\\Logs\\name.txt");
            // Counts files matching the log name pattern, giving 0 when the folder does not exist
            // yet, so the first automatic save still counts as one more.
            Func<int> saved = () => Directory.Exists(logs) ? Directory.GetFiles(logs, "*mumbleTriviaBot_log_*").Length : 0;
            int before = saved();
            // Exit with SaveOutputLogAutomatically on must hide the window and write exactly one
            // new log file.
            UI.Click(main, "extToolStripMenuItem");
            Assert.False(main.Visible);
            Assert.Equal(before + 1, saved());
        }
    }
}
