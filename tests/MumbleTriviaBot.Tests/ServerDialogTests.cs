/*
 * Drives the add-server dialog, the add-score dialog and the server editor from the main window.
 * Each modal dialog is handled by an OnNextForm callback set up before the click that opens it,
 * and nested dialogs are armed from inside the outer callback. After the main window closes,
 * storage is reloaded from disk to check what was kept: the label, address, port, username and
 * scores, plus a password stored encrypted with Services.Passphrase and decrypted back for
 * comparison.
 */
using MumbleTriviaBot.Core;
using MumbleTriviaBot.Core.Encryption;
using MumbleTriviaBot.Data;
using MumbleTriviaBot.Forms.MainForm;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MumbleTriviaBot.Tests
{
    public class ServerDialogTests
    {
        /// <summary>
        /// Fills every field of the add-server dialog; the port is fixed because nothing connects
        /// to it.
        /// </summary>
        static void Fill(AddNewServer dialog, string address, string password, string username, string label)
        {
            UI.Field<TextBox>(dialog, "tbAddress").Text = address;
            UI.Field<NumericUpDown>(dialog, "numPort").Value = 64741;
            UI.Field<TextBox>(dialog, "tbPassword").Text = password;
            UI.Field<TextBox>(dialog, "tbUsername").Text = username;
            UI.Field<TextBox>(dialog, "tbLabel").Text = label;
        }

        [Fact]
        public void A_server_added_from_the_main_window_is_listed_and_kept_with_its_password_encrypted()
        {
            UI.FreshStorage();
            frmMain main = UI.ShowMain();
            // The callback is set before the click because the dialog is modal and the click
            // returns only after it closes.
            UI.OnNextForm<AddNewServer>(dialog =>
            {
                Fill(dialog, "127.0.0.1", "s3cret", "Bot", "Home");
                UI.Click(dialog, "btnAdd");
            });
            UI.Click(main, "btnAddNewServer");

            Assert.Equal(new object[] { "Home" }, UI.Field<ComboBox>(main, "cbServers").Items.Cast<object>());
            main.Close();
            Storage.LoadLocalStorage();
            ServerInfo saved = Storage.Servers[0];
            Assert.Equal(new object[] { "127.0.0.1", 64741, "Bot" }, new object[] { saved.Address, saved.Port, saved.Username });
            // The stored password differs from what was typed but decrypts back to it.
            Assert.NotEqual("s3cret", saved.Password);
            Assert.Equal("s3cret", StringCipher.Decrypt(saved.Password, Services.Passphrase));
        }

        [Fact]
        public void A_required_field_left_empty_is_asked_for_and_nothing_is_saved()
        {
            UI.FreshStorage();
            frmMain main = UI.ShowMain();
            string shown = null;
            UI.OnNextForm<AddNewServer>(dialog =>
            {
                // The password is left empty and the label holds only a space.
                Fill(dialog, "127.0.0.1", "", "Bot", " ");
                UI.OnNextMessageBox(text => shown = text);
                UI.Click(dialog, "btnAdd");
                dialog.Close();
            });
            UI.Click(main, "addNewServerToolStripMenuItem");

            Assert.Equal(Storage.Localization.CurrentLanguage.frmAddNewServer_msg_FillRequiredFields, shown);
            Assert.Empty(Storage.Servers);
            // No servers.xml file exists, so nothing was written to disk.
            Assert.False(File.Exists(Path.Combine(UI.Dir, "servers.xml")));
            main.Close();
        }

        /// <summary>
        /// Opens the add-score dialog from the editor, fills in user and score, and confirms it.
        /// </summary>
        static void AddScore(ServerEditor editor, string user, int score)
        {
            UI.OnNextForm<AddNewScore>(dialog =>
            {
                UI.Field<TextBox>(dialog, "tbUserName").Text = user;
                UI.Field<NumericUpDown>(dialog, "numScore").Value = score;
                UI.Click(dialog, "btnAdd");
            });
            UI.Click(editor, "btnAddScore");
        }

        [Fact]
        public void Servers_and_their_scores_are_edited_in_Servers_and_Scores_and_kept()
        {
            UI.FreshStorage();
            foreach (string label in new[] { "A", "B" })
                Storage.Servers.Add(new ServerInfo { ServerLabel = label, Address = "127.0.0.1", Username = "Bot", Password = StringCipher.Encrypt("pw", Services.Passphrase) });
            Storage.SaveServers();
            frmMain main = UI.ShowMain();
            string[] scoreLines = null;
            UI.OnNextForm<ServerEditor>(editor =>
            {
                ListBox servers = UI.Field<ListBox>(editor, "lbServers"), scores = UI.Field<ListBox>(editor, "lbScores");
                servers.SelectedIndex = 0;
                AddScore(editor, "ann", 5);
                AddScore(editor, "bob", 1);
                // Index 0 is ann; the edit dialog opens on that entry and only its score is
                // changed to 7.
                scores.SelectedIndex = 0;
                UI.OnNextForm<AddNewScore>(dialog =>
                {
                    UI.Field<NumericUpDown>(dialog, "numScore").Value = 7;
                    UI.Click(dialog, "btnAdd");
                });
                UI.Click(editor, "btnEditScore");
                // Index 1 is bob, who is removed, leaving only ann.
                scores.SelectedIndex = 1;
                UI.Click(editor, "btnRemoveScore");
                scoreLines = scores.Items.Cast<string>().ToArray();

                UI.OnNextForm<AddNewServer>(dialog =>
                {
                    // Editing server A renames it A2 and blanks its password.
                    UI.Field<TextBox>(dialog, "tbLabel").Text = "A2";
                    UI.Field<TextBox>(dialog, "tbPassword").Text = "";
                    UI.Click(dialog, "btnAdd");
                });
                UI.Click(editor, "btnEditServer");
                // Index 1 is server B; OK then keeps the changes.
                servers.SelectedIndex = 1;
                UI.Click(editor, "btnRemoveServer");
                UI.Click(editor, "btnOK");
            });
            UI.Click(main, "serversToolStripMenuItem");

            Assert.Equal(new[] { "ann : 7" }, scoreLines);

            Assert.Equal(new object[] { "A2" }, UI.Field<ComboBox>(main, "cbServers").Items.Cast<object>());
            main.Close();
            Storage.LoadLocalStorage();
            ServerInfo kept = Storage.Servers.Single();
            Assert.Equal("A2", kept.ServerLabel);
            // A blank password is still stored encrypted and decrypts to an empty string.
            Assert.Equal("", StringCipher.Decrypt(kept.Password, Services.Passphrase));
            Assert.Equal(new[] { "ann 7" }, kept.ServerScores.Select(x => x.UserName + " " + x.Score));
        }
    }
}
