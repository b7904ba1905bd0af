/*
 * Lets the user view and edit the bot's application settings. On load the form copies each setting
 * into its matching control and then replaces the designer's captions with text from the current
 * language. Apply writes every control back into the same settings object, saves it through
 * Storage and closes the form. Cancel closes without writing, so any edits are lost. Two more
 * handlers open the local Logs folder and a help page.
 */
using MumbleTriviaBot.Core;
using MumbleTriviaBot.Data.Files;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace MumbleTriviaBot.Forms
{
    public partial class frmAppSettings : Form
    {
        /// <summary>
        /// Read once, when the form is built; BindSettings and ApplyNewSettings both work on this
        /// instance.
        /// </summary>
        private SettingsData cfg = Storage.Config;

        public frmAppSettings()
        {
            InitializeComponent();
        }

        // Events
        private void FrmAppSettings_Load(object sender, EventArgs e)
        {
            // Binding runs before localization, and each touches a separate property (values
            // versus captions), so swapping them changes nothing. Both must finish before the form
            // is shown, or the user briefly sees the designer's English text and default values.
            BindSettings();
            ApplyLocalization();
        }

        // Methods
        private void ApplyNewSettings()
        {
            // Every control is copied back, including cbStartWithWin, which the designer disables;
            // its stored value is written back unchanged because the user cannot toggle it.
            cfg.CheckForUpdateOnStartup = cbCHeckForUpdatesOnStartup.Checked;
            cfg.KeepScoresPerServer = cbKeepScoresPerServer.Checked;
            cfg.SaveOutputLogAutomatically = cbSaveOutputLogAutomatically.Checked;
            cfg.StartWithWindows = cbStartWithWin.Checked;
            cfg.UseBRHtmlTag = cbUseBRTags.Checked;
            cfg.DelayAnswers = cbDelayAnswers.Checked;
            cfg.DelayQuestions = cbDelayQuestions.Checked;
            cfg.DelayParsingAnswers = cbDelayParsing.Checked;
            // NumericUpDown values are decimals with no decimal places here, so the conversion
            // gives whole numbers. The designer caps the three delays at 0 to 5000 ms and leaves
            // the countdown at the control's default range of 0 to 100, so each result stays in
            // range.
            cfg.AnswersDelayMS = Convert.ToInt32(numAnswerDelayMS.Value);
            cfg.QuestionsDelayMS = Convert.ToInt32(numQuestionsDelayMS.Value);
            cfg.ParsingDelayMS = Convert.ToInt32(numParsingDelayMS.Value);
            cfg.ProximityAnswersCountdown = Convert.ToInt32(numProximityCountdown.Value);
            cfg.WaitForCorrectAnswer = cbWaitForAnswer.Checked;
            cfg.BotComment = tbBotComment.Text;
            cfg.ShuffleAnswers = chkShuffleAnswers.Checked;
            cfg.MinimizeToTray = chkMinimizeToTray.Checked;
            cfg.ShowCorrectAnswer = chkShowCorrectAnswer.Checked;
            // Called only after all fields are assigned, so the saved settings hold the whole
            // dialog's state.
            Storage.SaveSettings();
        }

        private void BindSettings()
        {
            cbCHeckForUpdatesOnStartup.Checked = cfg.CheckForUpdateOnStartup;
            cbKeepScoresPerServer.Checked = cfg.KeepScoresPerServer;
            cbSaveOutputLogAutomatically.Checked = cfg.SaveOutputLogAutomatically;
            cbStartWithWin.Checked = cfg.StartWithWindows;
            cbUseBRTags.Checked = cfg.UseBRHtmlTag;
            cbDelayAnswers.Checked = cfg.DelayAnswers;
            cbDelayQuestions.Checked = cfg.DelayQuestions;
            cbDelayParsing.Checked = cfg.DelayParsingAnswers;
            cbWaitForAnswer.Checked = cfg.WaitForCorrectAnswer;
            // The NumericUpDown Value setter throws if the stored number is outside the control's
            // range. For example, an AnswersDelayMS of 6000 would fail here and stop the load.
            numAnswerDelayMS.Value = cfg.AnswersDelayMS;
            numParsingDelayMS.Value = cfg.ParsingDelayMS;
            numQuestionsDelayMS.Value = cfg.QuestionsDelayMS;
            numProximityCountdown.Value = cfg.ProximityAnswersCountdown;
            tbBotComment.Text = cfg.BotComment;
            chkShuffleAnswers.Checked = cfg.ShuffleAnswers;
            chkMinimizeToTray.Checked = cfg.MinimizeToTray;
            chkShowCorrectAnswer.Checked = cfg.ShowCorrectAnswer;
        }

        private void ApplyLocalization()
        {
            LocalizationFile l = Storage.Localization.CurrentLanguage;
            this.cfgPageGeneral.Text = l.frmSettings_tabGeneral;
            this.cfgPageBot.Text = l.frmSettings_tabBot;
            this.cfgPageTrivias.Text = l.frmSettings_tabTrivias;
            this.cbStartWithWin.Text = l.frmSettings_tabGeneral_StartWithWin;
            this.cbCHeckForUpdatesOnStartup.Text = l.frmSettings_tabGeneral_CheckForUpdates;
            this.cbSaveOutputLogAutomatically.Text = l.frmSettings_tabGeneral_SaveOutput;
            this.cbKeepScoresPerServer.Text = l.frmSettings_tabBot_KeepScoresPerServer;
            this.cbUseBRTags.Text = l.frmSettings_tabBot_UseBRTags;
            this.btnCancel.Text = l.frmSettings_btnCancel;
            this.btnApply.Text = l.frmSettings_btnApply;
            this.llLogs.Text = l.frmSettings_tabGeneral_linkLogs;
            this.groupPrintingDelays.Text = l.frmSettings_tabBot_groupPrintingDelays;
            this.cbDelayAnswers.Text = l.frmSettings_tabBot_DelayBetweenAnswers;
            this.cbDelayQuestions.Text = l.frmSettings_tabBot_DelayBetweenQuestions;
            this.cbDelayParsing.Text = l.frmSettings_tabBot_DelayBeforeParsingAnswer;
            this.lblProximityCountdown.Text = l.frmSetttings_tabTrivias_CountdownForProximityAnswers;
            this.cbWaitForAnswer.Text = l.frmSettings_tabTrivias_WaitUntilAnswerIsCorrect;
            this.lblBotComment.Text = l.frmSettings_tabBot_BotComment;
            this.chkShuffleAnswers.Text = l.frmSettings_tabTrivias_ShuffleQuestions;
            this.chkMinimizeToTray.Text = l.frmSettings_tabGeneral_MinimizeToTray;
            this.chkShowCorrectAnswer.Text = l.frmSettings_tabTrivias_ShowCorrectAnswer;
        }

        // UI Controls Click
        private void BtnApply_Click(object sender, EventArgs e)
        {
            // Settings are saved before Close, while the controls still hold the user's edits.
            ApplyNewSettings();
            this.Close();
        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void llLogs_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the Logs subfolder of the executable's directory through the shell, normally
            // in the file browser.
            Process.Start(Application.StartupPath + "\\Logs\\");
        }

        private void frmAppSettings_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Uses the local help page when it exists next to the executable and falls back to the
            // online documentation otherwise.
            if (File.Exists(Application.StartupPath + "/Help/settings.html"))
                Process.Start(Application.StartupPath + "/Help/Settings.html");
            else
                Process.Start("http://docs.example/MumbleTriviaBot/Settings/");
        }
    }
}
