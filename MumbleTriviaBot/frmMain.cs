/*
 * Main window of the trivia bot: it lists the stored servers and trivia libraries, connects the
 * MumbleClient to the server chosen in the combo box, and shows channel output in a read-only log
 * box. The combo box and the checked list are rebuilt from Storage by the two Refresh helpers, and
 * the click handlers work out which Storage entry a row means from its position, so those lists
 * must stay in the same order as the data they show. A successful connect fills the connection
 * fields, which a 500 ms timer then reads to repaint the status label. Localization texts come
 * from Storage.Localization.CurrentLanguage, are applied on Load and again whenever a language
 * item from the Language menu is clicked.
 */
using MumbleTriviaBot.Core;
using MumbleTriviaBot.Data;
using MumbleTriviaBot.Data.Files;
using MumbleTriviaBot.Forms;
using MumbleTriviaBot.Forms.MainForm;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MumbleTriviaBot
{
    public partial class frmMain : Form
    {

        GameManager gameManager;
        /// <summary>
        /// Holds the server from the last successful connect; it stays empty until btnConnect_Click
        /// succeeds.
        /// </summary>
        ServerInfo connectedServer = new ServerInfo();
        /// <summary>
        /// Status text built on connect and reused by timer1_Tick whenever the client reports
        /// itself online.
        /// </summary>
        string connectionStatusVar = "";
        MumbleClient Client;

        public frmMain()
        {
            InitializeComponent();
            // The GameManager is created before the client because MumbleClient takes it in its
            // constructor.
            gameManager = new GameManager();
            Client = new MumbleClient(gameManager);

            // Set after InitializeComponent, which is where tbOutputLog is created, so the game
            // manager writes into the form's log box.
            gameManager.temporaryOutput = tbOutputLog;
        }

        #region Helper Functions

        /// <summary>
        /// Adds one label per entry in Storage.Servers order, so a combo index is also an index
        /// into Storage.Servers; btnConnect_Click depends on that.
        /// </summary>
        private void RefreshServers()
        {
            cbServers.Items.Clear();

            foreach (ServerInfo srv in Storage.Servers)
                cbServers.Items.Add(srv.ServerLabel);
        }
        /// <summary>
        /// Libraries with a null Name are skipped, so row i is the i-th named library, not
        /// LocalLibraries[i]. Each row's check mark starts from the library's isEnabled flag.
        /// </summary>
        private void RefreshTrivias()
        {
            lbTriviaLibrary.Items.Clear();

            foreach (Data.TriviaLibrary tl in Storage.TriviaLibrary.LocalLibraries)
            {
                if (tl.Name == null) continue;

                lbTriviaLibrary.Items.Add(tl.Name, tl.isEnabled);
            }
        }

        #endregion

        #region Button Click Events
        private void btnAddNewTrivia_Click(object sender, EventArgs e)
        {
            // Passing null opens the dialog for a new library; the edit handler passes an existing
            // one.
            AddNewTriviaLibrary frm = new AddNewTriviaLibrary(null);
            frm.ShowDialog();

            // The library is added and saved only when the dialog was neither canceled nor left
            // unvalidated.
            if (frm.Canceled == false && frm.isValidated == true)
            {
                gameManager.TriviaMgr.LocalLibraries.Add(frm.currentLib);
                gameManager.TriviaMgr.SaveLocalTrivia();
                RefreshTrivias();
            }
        }

        private void btnAddNewServer_Click(object sender, EventArgs e)
        {
            AddNewServer frm = new AddNewServer(null);
            // The list is rebuilt however the dialog closed, so it shows whatever the dialog left
            // in Storage.Servers.
            frm.ShowDialog();

            RefreshServers();
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            int srvIndex = cbServers.SelectedIndex;
            
            // Besides a selection, the selected text must equal the label at that index in
            // Storage.Servers, which catches a combo list that no longer matches the storage
            // order. If the labels differ, neither branch runs and nothing is shown.
            if (srvIndex != -1 && cbServers.SelectedItem.ToString() == Storage.Servers[srvIndex].ServerLabel)
            {
                try
                {
                    ServerInfo srvInf = Storage.Servers[srvIndex];
                    // If Connect throws, control jumps to the catch block, so none of the
                    // connected state below is set and the command box stays disabled.
                    Client.Connect(srvInf);

                    Storage.ConnectedServer = srvInf;
                    // The admin command box and Send button start disabled in the designer and are
                    // enabled only here, after a connect.
                    tbAdminCMD.Enabled = true;
                    btnSendCmd.Enabled = true;

                    tbOutputLog.Text += Environment.NewLine + Storage.Localization.CurrentLanguage.output_msg_ConnectedTo + srvInf.ServerLabel;
                    connectedServer = srvInf;

                    connectionStatusVar = Storage.Localization.CurrentLanguage.frmMainLblConnectedTo + " " + srvInf.ServerLabel;
                    lblConnectedTo.Text = connectionStatusVar;
                    // The label starts hidden; from here on timer1_Tick keeps rewriting its text
                    // and color.
                    lblConnectedTo.Visible = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Storage.Localization.CurrentLanguage.frmMain_msg_IssueWhileConnecting + Environment.NewLine + ex.Message, 
                        Storage.Localization.CurrentLanguage.msg_ErrorTitleError,
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);

                    Storage.ErrorLogger.LogError("MainForm::Connect() " + ex.Message);
                }
            }
            else if (srvIndex == -1)
            {
                MessageBox.Show(Storage.Localization.CurrentLanguage.frmMain_msg_NoServerIsSelected,
                    Storage.Localization.CurrentLanguage.msg_ErrorTitleWhoops,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }

        }
        #endregion

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Texts are applied before the lists and the language menu are filled.
            ApplyLocalization();

            RefreshServers();
            RefreshTrivias();


            // Runs once on Load; each call appends another item per language, so calling it again
            // would duplicate the menu entries.
            UpdateLanguageMenu();

            if (Storage.Config.CheckForUpdateOnStartup == true)
            {
                // Passing true asks for a silent check, unlike the menu command, which passes
                // false.
                UpdateManager.CheckForUpdates(true);
            }
        }

        #region Menu Strip Events
        private void AboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Forms.About frmAbout = new Forms.About();
            frmAbout.ShowDialog();
        }

        private void ExtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void SettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAppSettings frmSettings = new frmAppSettings();
            frmSettings.Show();
        }

        private void CheckForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateManager.CheckForUpdates(silent: false);
        }

        #endregion

        private void AddNewServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both Create New items go through the buttons' PerformClick, so menu and button run
            // the same handler.
            btnAddNewServer.PerformClick();
        }

        private void AddNewTriviaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnAddNewTrivia.PerformClick();
        }
        
        private void BtnEditTrivia_Click(object sender, EventArgs e)
        {
            if (lbTriviaLibrary.SelectedIndex <= -1) return;

            // The list leaves out libraries without a name: its positions count the named ones only
            Data.TriviaLibrary curLibrary = Storage.TriviaLibrary.LocalLibraries.FindAll(x => x.Name != null)[lbTriviaLibrary.SelectedIndex];
            AddNewTriviaLibrary frm = new AddNewTriviaLibrary(curLibrary);
            frm.ShowDialog();
            // The edited library replaces the original at its position in the full list, which
            // keeps its place among unnamed libraries too.
            if (frm.isValidated) Storage.TriviaLibrary.LocalLibraries[Storage.TriviaLibrary.LocalLibraries.IndexOf(curLibrary)] = frm.currentLib;
            Storage.TriviaLibrary.SaveLocalTrivia();
            RefreshTrivias();
        }

        private void BtnRemoveTrivia_Click(object sender, EventArgs e)
        {
            if (lbTriviaLibrary.SelectedIndex <= -1) return;
            // Uses the same named-only index mapping as the edit handler.
            Data.TriviaLibrary curLibrary = Storage.TriviaLibrary.LocalLibraries.FindAll(x => x.Name != null)[lbTriviaLibrary.SelectedIndex];

            if (MessageBox.Show(
               Storage.Localization.CurrentLanguage.frmMain_msg_RemoveTriviaConfirmation_1 + curLibrary.Name + " ?", 
               Storage.Localization.CurrentLanguage.frmMain_msg_RemoveTriviaCOnfirmation_2, 
               MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The library is removed from memory, the list is rebuilt from the shortened
                // collection, and then the collection is saved.
                Storage.TriviaLibrary.LocalLibraries.Remove(curLibrary);
                RefreshTrivias();
                Storage.TriviaLibrary.SaveLocalTrivia();
            }
        }

        private void BtnSaveLog_Click(object sender, EventArgs e)
        {
            // The Logs folder is created first so the dialog's starting directory exists.
            if (!Directory.Exists(Application.StartupPath + "\\Logs")) Directory.CreateDirectory(Application.StartupPath + "\\Logs");
            SaveFileDialog sfd = new SaveFileDialog()
            {
                InitialDirectory = Application.StartupPath + "\\Logs",
            };
            // The default name ends in a timestamp of day, month and four-digit year, a dash, then
            // hour, minute and second, so each save suggests a new name.
            sfd.FileName = "mumbleTriviaBot_log_" + DateTime.Now.ToString("ddMMyyyy-HHmmss");
            sfd.Filter = "Text file |*.txt";
            // Nothing is written when the dialog is canceled.
            if (sfd.ShowDialog() == DialogResult.OK)
                File.WriteAllText(sfd.FileName, tbOutputLog.Text);            
        }

        private void LbTriviaLibrary_ItemCheck(object sender, ItemCheckEventArgs e)
        {

            // The selected row text is checked against the named library at that position before
            // anything is changed, so a list out of step with storage is left alone.
            if (lbTriviaLibrary.SelectedIndex > -1 && lbTriviaLibrary.SelectedItem.ToString() == Storage.TriviaLibrary.LocalLibraries.FindAll(x => x.Name != null)[lbTriviaLibrary.SelectedIndex].Name)
            {
                bool isChecked = false;
                // Only Checked sets true; Unchecked and Indeterminate both leave false. This
                // handler changes the library in memory only and does not save it.
                if (e.NewValue == CheckState.Checked) isChecked = true;
                else if (e.NewValue == CheckState.Unchecked) isChecked = false;

                Storage.TriviaLibrary.LocalLibraries.FindAll(x => x.Name != null)[lbTriviaLibrary.SelectedIndex].isEnabled = isChecked;
            }
        }

        #region Localization
        private void lngToolstripClick(object sender, EventArgs e)
        {
            ToolStripMenuItem clickedMenu = sender as ToolStripMenuItem;
            // The clicked item's text is looked up against each language's lngName, the same value
            // UpdateLanguageMenu gave the item.
            Storage.Localization.CurrentLanguage = Storage.Localization.LocalizationLibrary.Find(x => x.lngName == clickedMenu.Text);

            if (Storage.Localization.CurrentLanguage != null) ApplyLocalization();
            Storage.Config.AppLanguage = Storage.Localization.CurrentLanguage.lngName;
            // The chosen language name is written to the config and the settings are saved, so the
            // choice persists.
            Storage.SaveSettings();
        }

        private void SerializeTranslationFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void SerializeUpdateFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateData uData = new UpdateData();
            // Writes a sample update file through UpdateData; this item sits in the DEBUG menu,
            // which the designer hides.
            uData.SerializeSampleFile();
        }

        #endregion

        private void UpdateLanguageMenu()
        {
            foreach (LocalizationFile lang in Storage.Localization.LocalizationLibrary)
            {
                // Items are appended below the Generate item and the separator already in the
                // designer's Language menu.
                ToolStripMenuItem langItm = new ToolStripMenuItem();
                langItm.Text = lang.lngName;
                langItm.Click += lngToolstripClick;
                languageToolStripMenuItem.DropDownItems.Add(langItm);

            }
        }
        private void SaveOutputLog()
        {
            if (!Directory.Exists(Application.StartupPath + "\\Logs")) Directory.CreateDirectory(Application.StartupPath + "\\Logs");
            string fName = "mumbleTriviaBot_log_" + DateTime.Now.ToString("ddMMyyyy-HHmmss");
            File.CreateText(Application.StartupPath + Application.StartupPath + "\\Logs");
        }


        private void ApplyLocalization()
        {
            // Only the menus, labels and buttons below are translated; the tray text, the Command
            // label, the Send button and the DEBUG menu keep their designer text.
            LocalizationFile lng = Storage.Localization.CurrentLanguage;
            fileToolStripMenuItem.Text = lng.frmMain_FileMenu;
            createNewToolStripMenuItem.Text = lng.frmMain_FileMenu_CreateNew;
            saveOutputToolStripMenuItem.Text = lng.frmMain_FileMenu_SaveOutput;
            extToolStripMenuItem.Text = lng.frmMain_FileMenu_Exit;
            addNewServerToolStripMenuItem.Text = lng.frmMain_FileMenu_Server;
            AddNewTriviaToolStripMenuItem.Text = lng.frmMain_FileMenu_Trivia;

            generateLanguageSampleToolStripMenuItem.Text = lng.frmMain_cfgMenu_Language_Generate;
            onlineHelpToolStripMenuItem.Text = lng.frmMain_AboutMenu_OnlineHelp;
            offlineHelpToolStripMenuItem.Text = lng.frmMain_AboutMenu_OfflineHelp;
            serversToolStripMenuItem.Text = lng.frmMain_cfgMenu_ServerScores;
            configurationToolStripMenuItem.Text = lng.frmMain_cfgMenu;
            
            settingsToolStripMenuItem.Text = lng.frmMain_cfgMenu_Settings;
            languageToolStripMenuItem.Text = lng.frmMain_cfgMenu_Language;
            aboutToolStripMenuItem.Text = lng.frmMain_AboutMenu;
            helpToolStripMenuItem.Text = lng.frmMain_AboutMenu_Help;
            aboutToolStripMenuItem1.Text = lng.frmMain_AboutMenu_About;
            checkForUpdatesToolStripMenuItem.Text = lng.frmMain_AboutMenu_CheckForUpdates;
            
            lblServers.Text = lng.frmMain_lblServers;
            lblAvailableTrivias.Text = lng.frmMain_lblAvailableTrivia;
            lblChannelOutput.Text = lng.frmMain_lblChannelOutput;

            btnConnect.Text = lng.frmMain_btnConnect;
            btnAddNewServer.Text = lng.frmMain_btnAddServer;
            btnAddNewTrivia.Text = lng.frmMain_btnAddTrivia;
            btnRemoveTrivia.Text = lng.frmMain_btnRemoveTrivia;
            BtnEditTrivia.Text = lng.frmMain_EditTrivia;

            
        }

        private void TbOutputLog_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking selects the whole read-only log so it can be copied.
            tbOutputLog.SelectAll();
        }

        private void SaveOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shares the Save button's handler, including its folder creation and file dialog.
            btnSaveLog.PerformClick();
        }

        private void ServersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ServerEditor frm = new ServerEditor();
            frm.ShowDialog();
            // Rebuilt after the editor closes, since it may have changed Storage.Servers.
            RefreshServers();
        }

        private void btnSendCmd_Click(object sender, EventArgs e)
        {
            // Commands typed here go to the game manager with the fixed sender name "BotAdmin".
            gameManager.ProcessCommand(tbAdminCMD.Text, "BotAdmin");
            tbAdminCMD.Text = "";
        }

        private void tbAdminCMD_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter sends the command through the same handler as the Send button.
            if (e.KeyCode == Keys.Return) this.btnSendCmd_Click(this, new EventArgs());
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The log is saved on close only when the setting is on and the log is not empty; the
            // name uses the same timestamp pattern as manual saves, with .txt added.
            if (Storage.Config.SaveOutputLogAutomatically == true && tbOutputLog.Text.Length > 0)
            {
                if (!Directory.Exists(Application.StartupPath + "\\Logs")) Directory.CreateDirectory(Application.StartupPath + "\\Logs");
                string fName = "mumbleTriviaBot_log_" + DateTime.Now.ToString("ddMMyyyy-HHmmss");
                File.WriteAllText(Application.StartupPath + "\\Logs\\" + fName + ".txt", tbOutputLog.Text);
            }
        }

        private void notifIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Show comes before the state change, so the Resize that follows sees Normal and hides
            // the tray icon again.
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            // With MinimizeToTray off, minimizing leaves the form on the taskbar and the tray icon
            // is never shown.
            if (Storage.Config.MinimizeToTray == true)
            {
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.notifIcon.Visible = true;
                    // Hiding the minimized form leaves the tray icon, whose double-click handler
                    // restores it, as the way back.
                    this.Hide();
                }
                else if (this.WindowState == FormWindowState.Normal)
                {
                    this.notifIcon.Visible = false;
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void notifIcon_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void openUpdateWndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the update window with fixed UpdateData values instead of data from an update
            // check; its parent DEBUG menu is set invisible in the designer.
            Update frmUpd = new Update(new UpdateData()
            {
                releaseDate = "29.29.2999",
                releaseVersion = "23",
                release_ver = 2,
                updateNews = "Hamsters, hamsters everywhere",
                visitURL = "http://triviabot.example"
            }
            );
            frmUpd.Show();
        }

        private void offlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The local help page is opened through the shell; when it is missing the user is told
            // first, then the online docs open.
            if (File.Exists(Application.StartupPath + "\\Help\\index.html"))
            {
                System.Diagnostics.Process.Start(Application.StartupPath + "\\Help\\index.html");
            }
            else
            {
                MessageBox.Show(Storage.Localization.CurrentLanguage.frmMain_msg_HelpFileMissing);
                System.Diagnostics.Process.Start("http://docs.triviabot.example/MumbleTriviaBot/");
            }
        }

        private void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://docs.triviabot.example/MumbleTriviaBot/");
        }

        private void generateLanguageSampleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes a sample language file from a fresh LocalizationFile; the English DEBUG item
            // below does the same.
            LocalizationFile lngFile = new LocalizationFile();
            lngFile.SerializeSampleFile();
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LocalizationFile lngFile = new LocalizationFile();
            lngFile.SerializeSampleFile();
        }

        private void srpskiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches the current language to the Serbian set and serializes it without replacing
            // an existing file; ApplyLocalization is not called, so on-screen texts keep their old
            // language.
            Storage.Localization.CurrentLanguage = Storage.Localization.GetSerbianLanguage();
            Storage.Localization.SerializeCurrentLangFile(Replace: false);
        }

        private void replaceBothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rewrites the built-in language files, replacing the existing ones.
            Storage.Localization.SerializeAndOverwriteBuiltInLanguages();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Polled every 500 ms per the designer interval. Before any connect the label is still
            // hidden, so the offline text it gets stays invisible until a connect succeeds.
            if (Client.isOnline == true)
            {
                lblConnectedTo.Text = connectionStatusVar;
                lblConnectedTo.ForeColor = Color.DarkGreen;
            }
            else
            {
                // The offline text is taken from a key that belongs to a different form in the
                // language file.
                lblConnectedTo.Text = Storage.Localization.CurrentLanguage.frmOTDBImporter_StatusOffline;
                lblConnectedTo.ForeColor = Color.DarkRed;
            }
        }
    }
}
