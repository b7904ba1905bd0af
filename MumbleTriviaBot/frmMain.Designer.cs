namespace MumbleTriviaBot
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.lblAvailableTrivias = new System.Windows.Forms.Label();
            this.cbServers = new System.Windows.Forms.ComboBox();
            this.lblServers = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnAddNewTrivia = new System.Windows.Forms.Button();
            this.btnRemoveTrivia = new System.Windows.Forms.Button();
            this.BtnEditTrivia = new System.Windows.Forms.Button();
            this.btnAddNewServer = new System.Windows.Forms.Button();
            this.tbOutputLog = new System.Windows.Forms.TextBox();
            this.lblChannelOutput = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddNewTriviaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateLanguageSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.serversToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dEBUGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serializeTranslationFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.srpskiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceBothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serializeUpdateFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openUpdateWndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbTriviaLibrary = new System.Windows.Forms.CheckedListBox();
            this.btnSaveLog = new System.Windows.Forms.Button();
            this.tbAdminCMD = new System.Windows.Forms.TextBox();
            this.btnSendCmd = new System.Windows.Forms.Button();
            this.lblCommand = new System.Windows.Forms.Label();
            this.notifIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblConnectedTo = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.notifyContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAvailableTrivias
            // 
            this.lblAvailableTrivias.AutoSize = true;
            this.lblAvailableTrivias.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblAvailableTrivias.Location = new System.Drawing.Point(12, 96);
            this.lblAvailableTrivias.Name = "lblAvailableTrivias";
            this.lblAvailableTrivias.Size = new System.Drawing.Size(127, 13);
            this.lblAvailableTrivias.TabIndex = 0;
            this.lblAvailableTrivias.Text = "Available Trivia Libraries :";
            // 
            // cbServers
            // 
            this.cbServers.FormattingEnabled = true;
            this.cbServers.Location = new System.Drawing.Point(15, 56);
            this.cbServers.Name = "cbServers";
            this.cbServers.Size = new System.Drawing.Size(168, 21);
            this.cbServers.TabIndex = 2;
            // 
            // lblServers
            // 
            this.lblServers.AutoSize = true;
            this.lblServers.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblServers.Location = new System.Drawing.Point(12, 40);
            this.lblServers.Name = "lblServers";
            this.lblServers.Size = new System.Drawing.Size(49, 13);
            this.lblServers.TabIndex = 3;
            this.lblServers.Text = "Servers :";
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(189, 56);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(75, 23);
            this.btnConnect.TabIndex = 4;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnAddNewTrivia
            // 
            this.btnAddNewTrivia.Location = new System.Drawing.Point(270, 112);
            this.btnAddNewTrivia.Name = "btnAddNewTrivia";
            this.btnAddNewTrivia.Size = new System.Drawing.Size(75, 23);
            this.btnAddNewTrivia.TabIndex = 15;
            this.btnAddNewTrivia.Text = "Add";
            this.btnAddNewTrivia.UseVisualStyleBackColor = true;
            this.btnAddNewTrivia.Click += new System.EventHandler(this.btnAddNewTrivia_Click);
            // 
            // btnRemoveTrivia
            // 
            this.btnRemoveTrivia.Location = new System.Drawing.Point(270, 141);
            this.btnRemoveTrivia.Name = "btnRemoveTrivia";
            this.btnRemoveTrivia.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveTrivia.TabIndex = 16;
            this.btnRemoveTrivia.Text = "Remove";
            this.btnRemoveTrivia.UseVisualStyleBackColor = true;
            this.btnRemoveTrivia.Click += new System.EventHandler(this.BtnRemoveTrivia_Click);
            // 
            // BtnEditTrivia
            // 
            this.BtnEditTrivia.Location = new System.Drawing.Point(270, 169);
            this.BtnEditTrivia.Name = "BtnEditTrivia";
            this.BtnEditTrivia.Size = new System.Drawing.Size(75, 23);
            this.BtnEditTrivia.TabIndex = 17;
            this.BtnEditTrivia.Text = "Edit";
            this.BtnEditTrivia.UseVisualStyleBackColor = true;
            this.BtnEditTrivia.Click += new System.EventHandler(this.BtnEditTrivia_Click);
            // 
            // btnAddNewServer
            // 
            this.btnAddNewServer.Location = new System.Drawing.Point(270, 56);
            this.btnAddNewServer.Name = "btnAddNewServer";
            this.btnAddNewServer.Size = new System.Drawing.Size(75, 23);
            this.btnAddNewServer.TabIndex = 18;
            this.btnAddNewServer.Text = "Add";
            this.btnAddNewServer.UseVisualStyleBackColor = true;
            this.btnAddNewServer.Click += new System.EventHandler(this.btnAddNewServer_Click);
            // 
            // tbOutputLog
            // 
            this.tbOutputLog.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOutputLog.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbOutputLog.Location = new System.Drawing.Point(15, 229);
            this.tbOutputLog.Multiline = true;
            this.tbOutputLog.Name = "tbOutputLog";
            this.tbOutputLog.ReadOnly = true;
            this.tbOutputLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbOutputLog.Size = new System.Drawing.Size(333, 131);
            this.tbOutputLog.TabIndex = 19;
            this.tbOutputLog.DoubleClick += new System.EventHandler(this.TbOutputLog_DoubleClick);
            // 
            // lblChannelOutput
            // 
            this.lblChannelOutput.AutoSize = true;
            this.lblChannelOutput.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblChannelOutput.Location = new System.Drawing.Point(15, 213);
            this.lblChannelOutput.Name = "lblChannelOutput";
            this.lblChannelOutput.Size = new System.Drawing.Size(87, 13);
            this.lblChannelOutput.TabIndex = 20;
            this.lblChannelOutput.Text = "Channel Output :";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.configurationToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.dEBUGToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(367, 24);
            this.menuStrip1.TabIndex = 21;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createNewToolStripMenuItem,
            this.saveOutputToolStripMenuItem,
            this.extToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // createNewToolStripMenuItem
            // 
            this.createNewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewServerToolStripMenuItem,
            this.AddNewTriviaToolStripMenuItem});
            this.createNewToolStripMenuItem.Name = "createNewToolStripMenuItem";
            this.createNewToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.createNewToolStripMenuItem.Text = "Create New";
            // 
            // addNewServerToolStripMenuItem
            // 
            this.addNewServerToolStripMenuItem.Name = "addNewServerToolStripMenuItem";
            this.addNewServerToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.addNewServerToolStripMenuItem.Text = "Server";
            this.addNewServerToolStripMenuItem.Click += new System.EventHandler(this.AddNewServerToolStripMenuItem_Click);
            // 
            // AddNewTriviaToolStripMenuItem
            // 
            this.AddNewTriviaToolStripMenuItem.Name = "AddNewTriviaToolStripMenuItem";
            this.AddNewTriviaToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.AddNewTriviaToolStripMenuItem.Text = "Trivia";
            this.AddNewTriviaToolStripMenuItem.Click += new System.EventHandler(this.AddNewTriviaToolStripMenuItem_Click);
            // 
            // saveOutputToolStripMenuItem
            // 
            this.saveOutputToolStripMenuItem.Name = "saveOutputToolStripMenuItem";
            this.saveOutputToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.saveOutputToolStripMenuItem.Text = "Save Output";
            this.saveOutputToolStripMenuItem.Click += new System.EventHandler(this.SaveOutputToolStripMenuItem_Click);
            // 
            // extToolStripMenuItem
            // 
            this.extToolStripMenuItem.Name = "extToolStripMenuItem";
            this.extToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.extToolStripMenuItem.Text = "Exit";
            this.extToolStripMenuItem.Click += new System.EventHandler(this.ExtToolStripMenuItem_Click);
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.serversToolStripMenuItem});
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new System.Drawing.Size(93, 20);
            this.configurationToolStripMenuItem.Text = "Configuration";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.SettingsToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generateLanguageSampleToolStripMenuItem,
            this.toolStripSeparator1});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // generateLanguageSampleToolStripMenuItem
            // 
            this.generateLanguageSampleToolStripMenuItem.Name = "generateLanguageSampleToolStripMenuItem";
            this.generateLanguageSampleToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.generateLanguageSampleToolStripMenuItem.Text = "Generate Language Sample";
            this.generateLanguageSampleToolStripMenuItem.Click += new System.EventHandler(this.generateLanguageSampleToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(215, 6);
            // 
            // serversToolStripMenuItem
            // 
            this.serversToolStripMenuItem.Name = "serversToolStripMenuItem";
            this.serversToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.serversToolStripMenuItem.Text = "Servers && Scores";
            this.serversToolStripMenuItem.Click += new System.EventHandler(this.ServersToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForUpdatesToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.aboutToolStripMenuItem1});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.CheckForUpdatesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.offlineHelpToolStripMenuItem,
            this.onlineHelpToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // offlineHelpToolStripMenuItem
            // 
            this.offlineHelpToolStripMenuItem.Name = "offlineHelpToolStripMenuItem";
            this.offlineHelpToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.offlineHelpToolStripMenuItem.Text = "Offline Help";
            this.offlineHelpToolStripMenuItem.Click += new System.EventHandler(this.offlineHelpToolStripMenuItem_Click);
            // 
            // onlineHelpToolStripMenuItem
            // 
            this.onlineHelpToolStripMenuItem.Name = "onlineHelpToolStripMenuItem";
            this.onlineHelpToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.onlineHelpToolStripMenuItem.Text = "Online Help";
            this.onlineHelpToolStripMenuItem.Click += new System.EventHandler(this.onlineHelpToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.AboutToolStripMenuItem1_Click);
            // 
            // dEBUGToolStripMenuItem
            // 
            this.dEBUGToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serializeTranslationFileToolStripMenuItem,
            this.serializeUpdateFileToolStripMenuItem,
            this.openUpdateWndToolStripMenuItem});
            this.dEBUGToolStripMenuItem.Name = "dEBUGToolStripMenuItem";
            this.dEBUGToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.dEBUGToolStripMenuItem.Text = "DEBUG";
            this.dEBUGToolStripMenuItem.Visible = false;
            // 
            // serializeTranslationFileToolStripMenuItem
            // 
            this.serializeTranslationFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.srpskiToolStripMenuItem,
            this.replaceBothToolStripMenuItem});
            this.serializeTranslationFileToolStripMenuItem.Name = "serializeTranslationFileToolStripMenuItem";
            this.serializeTranslationFileToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.serializeTranslationFileToolStripMenuItem.Text = "Serialize Translation File";
            this.serializeTranslationFileToolStripMenuItem.Click += new System.EventHandler(this.SerializeTranslationFileToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // srpskiToolStripMenuItem
            // 
            this.srpskiToolStripMenuItem.Name = "srpskiToolStripMenuItem";
            this.srpskiToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.srpskiToolStripMenuItem.Text = "Srpski";
            this.srpskiToolStripMenuItem.Click += new System.EventHandler(this.srpskiToolStripMenuItem_Click);
            // 
            // replaceBothToolStripMenuItem
            // 
            this.replaceBothToolStripMenuItem.Name = "replaceBothToolStripMenuItem";
            this.replaceBothToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.replaceBothToolStripMenuItem.Text = "Replace Both";
            this.replaceBothToolStripMenuItem.Click += new System.EventHandler(this.replaceBothToolStripMenuItem_Click);
            // 
            // serializeUpdateFileToolStripMenuItem
            // 
            this.serializeUpdateFileToolStripMenuItem.Name = "serializeUpdateFileToolStripMenuItem";
            this.serializeUpdateFileToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.serializeUpdateFileToolStripMenuItem.Text = "Serialize Update File";
            this.serializeUpdateFileToolStripMenuItem.Click += new System.EventHandler(this.SerializeUpdateFileToolStripMenuItem_Click);
            // 
            // openUpdateWndToolStripMenuItem
            // 
            this.openUpdateWndToolStripMenuItem.Name = "openUpdateWndToolStripMenuItem";
            this.openUpdateWndToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.openUpdateWndToolStripMenuItem.Text = "Open Update Wnd";
            this.openUpdateWndToolStripMenuItem.Click += new System.EventHandler(this.openUpdateWndToolStripMenuItem_Click);
            // 
            // lbTriviaLibrary
            // 
            this.lbTriviaLibrary.FormattingEnabled = true;
            this.lbTriviaLibrary.Location = new System.Drawing.Point(15, 112);
            this.lbTriviaLibrary.Name = "lbTriviaLibrary";
            this.lbTriviaLibrary.Size = new System.Drawing.Size(249, 79);
            this.lbTriviaLibrary.TabIndex = 22;
            this.lbTriviaLibrary.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.LbTriviaLibrary_ItemCheck);
            // 
            // btnSaveLog
            // 
            this.btnSaveLog.Location = new System.Drawing.Point(324, 203);
            this.btnSaveLog.Name = "btnSaveLog";
            this.btnSaveLog.Size = new System.Drawing.Size(24, 23);
            this.btnSaveLog.TabIndex = 23;
            this.btnSaveLog.Text = "S";
            this.btnSaveLog.UseVisualStyleBackColor = true;
            this.btnSaveLog.Click += new System.EventHandler(this.BtnSaveLog_Click);
            // 
            // tbAdminCMD
            // 
            this.tbAdminCMD.Enabled = false;
            this.tbAdminCMD.Location = new System.Drawing.Point(73, 364);
            this.tbAdminCMD.Name = "tbAdminCMD";
            this.tbAdminCMD.Size = new System.Drawing.Size(191, 20);
            this.tbAdminCMD.TabIndex = 24;
            this.tbAdminCMD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbAdminCMD_KeyDown);
            // 
            // btnSendCmd
            // 
            this.btnSendCmd.Enabled = false;
            this.btnSendCmd.Location = new System.Drawing.Point(273, 362);
            this.btnSendCmd.Name = "btnSendCmd";
            this.btnSendCmd.Size = new System.Drawing.Size(75, 23);
            this.btnSendCmd.TabIndex = 25;
            this.btnSendCmd.Text = "Send";
            this.btnSendCmd.UseVisualStyleBackColor = true;
            this.btnSendCmd.Click += new System.EventHandler(this.btnSendCmd_Click);
            // 
            // lblCommand
            // 
            this.lblCommand.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblCommand.Location = new System.Drawing.Point(0, 367);
            this.lblCommand.Name = "lblCommand";
            this.lblCommand.Size = new System.Drawing.Size(72, 13);
            this.lblCommand.TabIndex = 26;
            this.lblCommand.Text = "Command :";
            this.lblCommand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // notifIcon
            // 
            this.notifIcon.ContextMenuStrip = this.notifyContextMenu;
            this.notifIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifIcon.Icon")));
            this.notifIcon.Text = "Mumble Trivia Bot";
            this.notifIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifIcon_MouseClick);
            this.notifIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifIcon_MouseDoubleClick);
            // 
            // notifyContextMenu
            // 
            this.notifyContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.notifyContextMenu.Name = "notifyContextMenu";
            this.notifyContextMenu.Size = new System.Drawing.Size(94, 26);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // lblConnectedTo
            // 
            this.lblConnectedTo.AutoSize = true;
            this.lblConnectedTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectedTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblConnectedTo.Location = new System.Drawing.Point(120, 213);
            this.lblConnectedTo.Name = "lblConnectedTo";
            this.lblConnectedTo.Size = new System.Drawing.Size(171, 13);
            this.lblConnectedTo.TabIndex = 28;
            this.lblConnectedTo.Text = "Connected to : Sample Server";
            this.lblConnectedTo.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 397);
            this.Controls.Add(this.lblConnectedTo);
            this.Controls.Add(this.lblCommand);
            this.Controls.Add(this.btnSendCmd);
            this.Controls.Add(this.tbAdminCMD);
            this.Controls.Add(this.btnSaveLog);
            this.Controls.Add(this.lbTriviaLibrary);
            this.Controls.Add(this.lblChannelOutput);
            this.Controls.Add(this.tbOutputLog);
            this.Controls.Add(this.btnAddNewServer);
            this.Controls.Add(this.BtnEditTrivia);
            this.Controls.Add(this.btnRemoveTrivia);
            this.Controls.Add(this.btnAddNewTrivia);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.lblServers);
            this.Controls.Add(this.cbServers);
            this.Controls.Add(this.lblAvailableTrivias);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "Mumble Trivia Bot Alpha";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.notifyContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblAvailableTrivias;
        private System.Windows.Forms.ComboBox cbServers;
        private System.Windows.Forms.Label lblServers;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnAddNewTrivia;
        private System.Windows.Forms.Button btnRemoveTrivia;
        private System.Windows.Forms.Button BtnEditTrivia;
        private System.Windows.Forms.Button btnAddNewServer;
        private System.Windows.Forms.TextBox tbOutputLog;
        private System.Windows.Forms.Label lblChannelOutput;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addNewServerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddNewTriviaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveOutputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.CheckedListBox lbTriviaLibrary;
        private System.Windows.Forms.Button btnSaveLog;
        private System.Windows.Forms.ToolStripMenuItem dEBUGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serializeTranslationFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serializeUpdateFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serversToolStripMenuItem;
        private System.Windows.Forms.TextBox tbAdminCMD;
        private System.Windows.Forms.Button btnSendCmd;
        private System.Windows.Forms.Label lblCommand;
        private System.Windows.Forms.NotifyIcon notifIcon;
        private System.Windows.Forms.ContextMenuStrip notifyContextMenu;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Label lblConnectedTo;
        private System.Windows.Forms.ToolStripMenuItem openUpdateWndToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem offlineHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlineHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateLanguageSampleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem srpskiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replaceBothToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Timer timer1;
    }
}
