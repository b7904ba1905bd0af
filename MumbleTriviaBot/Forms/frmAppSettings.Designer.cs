namespace MumbleTriviaBot.Forms
{
    partial class frmAppSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAppSettings));
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.cfgPageGeneral = new System.Windows.Forms.TabPage();
            this.chkMinimizeToTray = new System.Windows.Forms.CheckBox();
            this.llLogs = new System.Windows.Forms.LinkLabel();
            this.cbSaveOutputLogAutomatically = new System.Windows.Forms.CheckBox();
            this.cbCHeckForUpdatesOnStartup = new System.Windows.Forms.CheckBox();
            this.cbStartWithWin = new System.Windows.Forms.CheckBox();
            this.cfgPageBot = new System.Windows.Forms.TabPage();
            this.tbBotComment = new System.Windows.Forms.TextBox();
            this.lblBotComment = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numParsingDelayMS = new System.Windows.Forms.NumericUpDown();
            this.cbDelayParsing = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numQuestionsDelayMS = new System.Windows.Forms.NumericUpDown();
            this.cbDelayQuestions = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numAnswerDelayMS = new System.Windows.Forms.NumericUpDown();
            this.cbDelayAnswers = new System.Windows.Forms.CheckBox();
            this.cbUseBRTags = new System.Windows.Forms.CheckBox();
            this.groupPrintingDelays = new System.Windows.Forms.GroupBox();
            this.cfgPageTrivias = new System.Windows.Forms.TabPage();
            this.chkShowCorrectAnswer = new System.Windows.Forms.CheckBox();
            this.chkShuffleAnswers = new System.Windows.Forms.CheckBox();
            this.cbKeepScoresPerServer = new System.Windows.Forms.CheckBox();
            this.lblSec = new System.Windows.Forms.Label();
            this.cbWaitForAnswer = new System.Windows.Forms.CheckBox();
            this.lblProximityCountdown = new System.Windows.Forms.Label();
            this.numProximityCountdown = new System.Windows.Forms.NumericUpDown();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabSettings.SuspendLayout();
            this.cfgPageGeneral.SuspendLayout();
            this.cfgPageBot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numParsingDelayMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQuestionsDelayMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnswerDelayMS)).BeginInit();
            this.cfgPageTrivias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProximityCountdown)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.cfgPageGeneral);
            this.tabSettings.Controls.Add(this.cfgPageBot);
            this.tabSettings.Controls.Add(this.cfgPageTrivias);
            this.tabSettings.Location = new System.Drawing.Point(0, 0);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.Size = new System.Drawing.Size(402, 219);
            this.tabSettings.TabIndex = 0;
            // 
            // cfgPageGeneral
            // 
            this.cfgPageGeneral.Controls.Add(this.chkMinimizeToTray);
            this.cfgPageGeneral.Controls.Add(this.llLogs);
            this.cfgPageGeneral.Controls.Add(this.cbSaveOutputLogAutomatically);
            this.cfgPageGeneral.Controls.Add(this.cbCHeckForUpdatesOnStartup);
            this.cfgPageGeneral.Controls.Add(this.cbStartWithWin);
            this.cfgPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.cfgPageGeneral.Name = "cfgPageGeneral";
            this.cfgPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.cfgPageGeneral.Size = new System.Drawing.Size(394, 193);
            this.cfgPageGeneral.TabIndex = 0;
            this.cfgPageGeneral.Text = "General";
            this.cfgPageGeneral.UseVisualStyleBackColor = true;
            // 
            // chkMinimizeToTray
            // 
            this.chkMinimizeToTray.AutoSize = true;
            this.chkMinimizeToTray.Location = new System.Drawing.Point(8, 94);
            this.chkMinimizeToTray.Name = "chkMinimizeToTray";
            this.chkMinimizeToTray.Size = new System.Drawing.Size(102, 17);
            this.chkMinimizeToTray.TabIndex = 5;
            this.chkMinimizeToTray.Text = "Minimize to Tray";
            this.chkMinimizeToTray.UseVisualStyleBackColor = true;
            // 
            // llLogs
            // 
            this.llLogs.AutoSize = true;
            this.llLogs.Location = new System.Drawing.Point(186, 72);
            this.llLogs.Name = "llLogs";
            this.llLogs.Size = new System.Drawing.Size(30, 13);
            this.llLogs.TabIndex = 4;
            this.llLogs.TabStop = true;
            this.llLogs.Text = "Logs";
            this.llLogs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llLogs_LinkClicked);
            // 
            // cbSaveOutputLogAutomatically
            // 
            this.cbSaveOutputLogAutomatically.AutoSize = true;
            this.cbSaveOutputLogAutomatically.Location = new System.Drawing.Point(8, 71);
            this.cbSaveOutputLogAutomatically.Name = "cbSaveOutputLogAutomatically";
            this.cbSaveOutputLogAutomatically.Size = new System.Drawing.Size(172, 17);
            this.cbSaveOutputLogAutomatically.TabIndex = 3;
            this.cbSaveOutputLogAutomatically.Text = "Save Output Log Automatically";
            this.cbSaveOutputLogAutomatically.UseVisualStyleBackColor = true;
            // 
            // cbCHeckForUpdatesOnStartup
            // 
            this.cbCHeckForUpdatesOnStartup.AutoSize = true;
            this.cbCHeckForUpdatesOnStartup.Location = new System.Drawing.Point(8, 48);
            this.cbCHeckForUpdatesOnStartup.Name = "cbCHeckForUpdatesOnStartup";
            this.cbCHeckForUpdatesOnStartup.Size = new System.Drawing.Size(167, 17);
            this.cbCHeckForUpdatesOnStartup.TabIndex = 1;
            this.cbCHeckForUpdatesOnStartup.Text = "Check for Updates on Startup";
            this.cbCHeckForUpdatesOnStartup.UseVisualStyleBackColor = true;
            // 
            // cbStartWithWin
            // 
            this.cbStartWithWin.AutoSize = true;
            this.cbStartWithWin.Enabled = false;
            this.cbStartWithWin.Location = new System.Drawing.Point(8, 25);
            this.cbStartWithWin.Name = "cbStartWithWin";
            this.cbStartWithWin.Size = new System.Drawing.Size(120, 17);
            this.cbStartWithWin.TabIndex = 0;
            this.cbStartWithWin.Text = "Start With Windows";
            this.cbStartWithWin.UseVisualStyleBackColor = true;
            // 
            // cfgPageBot
            // 
            this.cfgPageBot.Controls.Add(this.tbBotComment);
            this.cfgPageBot.Controls.Add(this.lblBotComment);
            this.cfgPageBot.Controls.Add(this.label3);
            this.cfgPageBot.Controls.Add(this.numParsingDelayMS);
            this.cfgPageBot.Controls.Add(this.cbDelayParsing);
            this.cfgPageBot.Controls.Add(this.label2);
            this.cfgPageBot.Controls.Add(this.numQuestionsDelayMS);
            this.cfgPageBot.Controls.Add(this.cbDelayQuestions);
            this.cfgPageBot.Controls.Add(this.label1);
            this.cfgPageBot.Controls.Add(this.numAnswerDelayMS);
            this.cfgPageBot.Controls.Add(this.cbDelayAnswers);
            this.cfgPageBot.Controls.Add(this.cbUseBRTags);
            this.cfgPageBot.Controls.Add(this.groupPrintingDelays);
            this.cfgPageBot.Location = new System.Drawing.Point(4, 22);
            this.cfgPageBot.Name = "cfgPageBot";
            this.cfgPageBot.Padding = new System.Windows.Forms.Padding(3);
            this.cfgPageBot.Size = new System.Drawing.Size(394, 193);
            this.cfgPageBot.TabIndex = 2;
            this.cfgPageBot.Text = "Bot";
            this.cfgPageBot.UseVisualStyleBackColor = true;
            // 
            // tbBotComment
            // 
            this.tbBotComment.Location = new System.Drawing.Point(92, 17);
            this.tbBotComment.Name = "tbBotComment";
            this.tbBotComment.Size = new System.Drawing.Size(221, 20);
            this.tbBotComment.TabIndex = 13;
            // 
            // lblBotComment
            // 
            this.lblBotComment.AutoSize = true;
            this.lblBotComment.Location = new System.Drawing.Point(5, 20);
            this.lblBotComment.Name = "lblBotComment";
            this.lblBotComment.Size = new System.Drawing.Size(76, 13);
            this.lblBotComment.TabIndex = 12;
            this.lblBotComment.Text = "Bot Comment :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(288, 137);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "ms";
            // 
            // numParsingDelayMS
            // 
            this.numParsingDelayMS.Location = new System.Drawing.Point(198, 135);
            this.numParsingDelayMS.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numParsingDelayMS.Name = "numParsingDelayMS";
            this.numParsingDelayMS.Size = new System.Drawing.Size(84, 20);
            this.numParsingDelayMS.TabIndex = 9;
            // 
            // cbDelayParsing
            // 
            this.cbDelayParsing.AutoSize = true;
            this.cbDelayParsing.Location = new System.Drawing.Point(8, 136);
            this.cbDelayParsing.Name = "cbDelayParsing";
            this.cbDelayParsing.Size = new System.Drawing.Size(184, 17);
            this.cbDelayParsing.TabIndex = 8;
            this.cbDelayParsing.Text = "Delay before parsing new Answer";
            this.cbDelayParsing.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "ms";
            // 
            // numQuestionsDelayMS
            // 
            this.numQuestionsDelayMS.Location = new System.Drawing.Point(160, 110);
            this.numQuestionsDelayMS.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numQuestionsDelayMS.Name = "numQuestionsDelayMS";
            this.numQuestionsDelayMS.Size = new System.Drawing.Size(84, 20);
            this.numQuestionsDelayMS.TabIndex = 6;
            // 
            // cbDelayQuestions
            // 
            this.cbDelayQuestions.AutoSize = true;
            this.cbDelayQuestions.Location = new System.Drawing.Point(8, 113);
            this.cbDelayQuestions.Name = "cbDelayQuestions";
            this.cbDelayQuestions.Size = new System.Drawing.Size(153, 17);
            this.cbDelayQuestions.TabIndex = 5;
            this.cbDelayQuestions.Text = "Delay between Questions :";
            this.cbDelayQuestions.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(250, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "ms";
            // 
            // numAnswerDelayMS
            // 
            this.numAnswerDelayMS.Location = new System.Drawing.Point(160, 87);
            this.numAnswerDelayMS.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numAnswerDelayMS.Name = "numAnswerDelayMS";
            this.numAnswerDelayMS.Size = new System.Drawing.Size(84, 20);
            this.numAnswerDelayMS.TabIndex = 3;
            // 
            // cbDelayAnswers
            // 
            this.cbDelayAnswers.AutoSize = true;
            this.cbDelayAnswers.Location = new System.Drawing.Point(8, 90);
            this.cbDelayAnswers.Name = "cbDelayAnswers";
            this.cbDelayAnswers.Size = new System.Drawing.Size(146, 17);
            this.cbDelayAnswers.TabIndex = 2;
            this.cbDelayAnswers.Text = "Delay between Answers :";
            this.cbDelayAnswers.UseVisualStyleBackColor = true;
            // 
            // cbUseBRTags
            // 
            this.cbUseBRTags.AutoSize = true;
            this.cbUseBRTags.Location = new System.Drawing.Point(8, 48);
            this.cbUseBRTags.Name = "cbUseBRTags";
            this.cbUseBRTags.Size = new System.Drawing.Size(311, 17);
            this.cbUseBRTags.TabIndex = 1;
            this.cbUseBRTags.Text = "Use <br /> tags instead of new line [Requres HTML support]";
            this.cbUseBRTags.UseVisualStyleBackColor = true;
            // 
            // groupPrintingDelays
            // 
            this.groupPrintingDelays.Location = new System.Drawing.Point(3, 71);
            this.groupPrintingDelays.Name = "groupPrintingDelays";
            this.groupPrintingDelays.Size = new System.Drawing.Size(311, 99);
            this.groupPrintingDelays.TabIndex = 11;
            this.groupPrintingDelays.TabStop = false;
            this.groupPrintingDelays.Text = "Printing Delays";
            // 
            // cfgPageTrivias
            // 
            this.cfgPageTrivias.Controls.Add(this.chkShowCorrectAnswer);
            this.cfgPageTrivias.Controls.Add(this.chkShuffleAnswers);
            this.cfgPageTrivias.Controls.Add(this.cbKeepScoresPerServer);
            this.cfgPageTrivias.Controls.Add(this.lblSec);
            this.cfgPageTrivias.Controls.Add(this.cbWaitForAnswer);
            this.cfgPageTrivias.Controls.Add(this.lblProximityCountdown);
            this.cfgPageTrivias.Controls.Add(this.numProximityCountdown);
            this.cfgPageTrivias.Location = new System.Drawing.Point(4, 22);
            this.cfgPageTrivias.Name = "cfgPageTrivias";
            this.cfgPageTrivias.Padding = new System.Windows.Forms.Padding(3);
            this.cfgPageTrivias.Size = new System.Drawing.Size(394, 193);
            this.cfgPageTrivias.TabIndex = 1;
            this.cfgPageTrivias.Text = "Trivias";
            this.cfgPageTrivias.UseVisualStyleBackColor = true;
            // 
            // chkShowCorrectAnswer
            // 
            this.chkShowCorrectAnswer.AutoSize = true;
            this.chkShowCorrectAnswer.Location = new System.Drawing.Point(11, 126);
            this.chkShowCorrectAnswer.Name = "chkShowCorrectAnswer";
            this.chkShowCorrectAnswer.Size = new System.Drawing.Size(128, 17);
            this.chkShowCorrectAnswer.TabIndex = 6;
            this.chkShowCorrectAnswer.Text = "Show Correct Answer";
            this.chkShowCorrectAnswer.UseVisualStyleBackColor = true;
            // 
            // chkShuffleAnswers
            // 
            this.chkShuffleAnswers.AutoSize = true;
            this.chkShuffleAnswers.Location = new System.Drawing.Point(11, 103);
            this.chkShuffleAnswers.Name = "chkShuffleAnswers";
            this.chkShuffleAnswers.Size = new System.Drawing.Size(102, 17);
            this.chkShuffleAnswers.TabIndex = 5;
            this.chkShuffleAnswers.Text = "Shuffle Answers";
            this.chkShuffleAnswers.UseVisualStyleBackColor = true;
            // 
            // cbKeepScoresPerServer
            // 
            this.cbKeepScoresPerServer.AutoSize = true;
            this.cbKeepScoresPerServer.Location = new System.Drawing.Point(11, 80);
            this.cbKeepScoresPerServer.Name = "cbKeepScoresPerServer";
            this.cbKeepScoresPerServer.Size = new System.Drawing.Size(135, 17);
            this.cbKeepScoresPerServer.TabIndex = 4;
            this.cbKeepScoresPerServer.Text = "Keep scores per server";
            this.cbKeepScoresPerServer.UseVisualStyleBackColor = true;
            // 
            // lblSec
            // 
            this.lblSec.AutoSize = true;
            this.lblSec.Location = new System.Drawing.Point(260, 26);
            this.lblSec.Name = "lblSec";
            this.lblSec.Size = new System.Drawing.Size(24, 13);
            this.lblSec.TabIndex = 3;
            this.lblSec.Text = "sec";
            // 
            // cbWaitForAnswer
            // 
            this.cbWaitForAnswer.AutoSize = true;
            this.cbWaitForAnswer.Location = new System.Drawing.Point(11, 57);
            this.cbWaitForAnswer.Name = "cbWaitForAnswer";
            this.cbWaitForAnswer.Size = new System.Drawing.Size(301, 17);
            this.cbWaitForAnswer.TabIndex = 2;
            this.cbWaitForAnswer.Text = "Wait until answer is correct before moving to next question";
            this.cbWaitForAnswer.UseVisualStyleBackColor = true;
            // 
            // lblProximityCountdown
            // 
            this.lblProximityCountdown.AutoSize = true;
            this.lblProximityCountdown.Location = new System.Drawing.Point(8, 26);
            this.lblProximityCountdown.Name = "lblProximityCountdown";
            this.lblProximityCountdown.Size = new System.Drawing.Size(172, 13);
            this.lblProximityCountdown.TabIndex = 1;
            this.lblProximityCountdown.Text = "Countdown For Proximity Answers :";
            // 
            // numProximityCountdown
            // 
            this.numProximityCountdown.Location = new System.Drawing.Point(186, 24);
            this.numProximityCountdown.Name = "numProximityCountdown";
            this.numProximityCountdown.Size = new System.Drawing.Size(68, 20);
            this.numProximityCountdown.TabIndex = 0;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(242, 225);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.BtnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(323, 225);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // frmAppSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 253);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.tabSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAppSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAppSettings_HelpButtonClicked);
            this.Load += new System.EventHandler(this.FrmAppSettings_Load);
            this.tabSettings.ResumeLayout(false);
            this.cfgPageGeneral.ResumeLayout(false);
            this.cfgPageGeneral.PerformLayout();
            this.cfgPageBot.ResumeLayout(false);
            this.cfgPageBot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numParsingDelayMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQuestionsDelayMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAnswerDelayMS)).EndInit();
            this.cfgPageTrivias.ResumeLayout(false);
            this.cfgPageTrivias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numProximityCountdown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabSettings;
        private System.Windows.Forms.TabPage cfgPageGeneral;
        private System.Windows.Forms.TabPage cfgPageTrivias;
        private System.Windows.Forms.CheckBox cbCHeckForUpdatesOnStartup;
        private System.Windows.Forms.CheckBox cbStartWithWin;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.CheckBox cbSaveOutputLogAutomatically;
        private System.Windows.Forms.TabPage cfgPageBot;
        private System.Windows.Forms.CheckBox cbUseBRTags;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numAnswerDelayMS;
        private System.Windows.Forms.CheckBox cbDelayAnswers;
        private System.Windows.Forms.CheckBox cbDelayQuestions;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numQuestionsDelayMS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numParsingDelayMS;
        private System.Windows.Forms.CheckBox cbDelayParsing;
        private System.Windows.Forms.GroupBox groupPrintingDelays;
        private System.Windows.Forms.Label lblProximityCountdown;
        private System.Windows.Forms.NumericUpDown numProximityCountdown;
        private System.Windows.Forms.LinkLabel llLogs;
        private System.Windows.Forms.CheckBox cbWaitForAnswer;
        private System.Windows.Forms.Label lblSec;
        private System.Windows.Forms.TextBox tbBotComment;
        private System.Windows.Forms.Label lblBotComment;
        private System.Windows.Forms.CheckBox cbKeepScoresPerServer;
        private System.Windows.Forms.CheckBox chkShuffleAnswers;
        private System.Windows.Forms.CheckBox chkMinimizeToTray;
        private System.Windows.Forms.CheckBox chkShowCorrectAnswer;
    }
}
