using MumbleTriviaBot.Core;
using MumbleTriviaBot.Data;
using MumbleTriviaBot.Data.Files;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MumbleTriviaBot.Forms.MainForm
{
    /// <summary>
    /// Editor for Storage.Servers and each server's scores. Every change is saved to storage at
    /// once.
    /// </summary>
    public class ServerEditor : Form
    {
        public ServerEditor()
        {
            InitializeComponent();
            RefreshServers();
        }

        /// <summary>
        /// Rows are added in Storage.Servers order, so the selected row index is also the list
        /// index. Sorting or filtering the rows would break this mapping.
        /// </summary>
        private ServerInfo SelectedServer => lbServers.SelectedIndex > -1 ? Storage.Servers[lbServers.SelectedIndex] : null;

        private void ServerEditor_Load(object sender, EventArgs e)
        {
            ApplyLocalization();
        }

        private void ApplyLocalization()
        {
            LocalizationFile l = Storage.Localization.CurrentLanguage;
            this.Text = l.frmServerEditor_frmName;
            lblServers.Text = l.frmServerEditor_lblServers;
            lblScores.Text = l.frmServerEditr_lblScores;
            btnAddServer.Text = l.frmServerEditor_btnAddNewServer;
            btnEditServer.Text = l.frmServerEditor_btnEditServer;
            btnRemoveServer.Text = l.frmServerEditor_btnRemoveServer;
            btnAddScore.Text = l.frmServerEditor_btnAddNewScore;
            btnEditScore.Text = l.frmServerEdtior_btnEditScore;
            btnRemoveScore.Text = l.frmServerEditor_btnRemoveScore;
            btnOK.Text = l.frmServerEditor_btnOK;
        }

        private void RefreshServers()
        {
            lbServers.Items.Clear();
            foreach (ServerInfo srv in Storage.Servers)
                lbServers.Items.Add(srv.ServerLabel);
            // Clearing the rows also drops the selection, so this empties the score list.
            RefreshScores();
        }

        private void RefreshScores()
        {
            lbScores.Items.Clear();
            if (SelectedServer == null) return;

            foreach (ScoreData sc in SelectedServer.ServerScores)
                lbScores.Items.Add(sc.UserName + " : " + sc.Score);
        }

        private void LbServers_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshScores();
        }

        private void BtnAddServer_Click(object sender, EventArgs e)
        {
            // AddNewServer adds and saves on its own, so only the view needs refreshing here.
            new AddNewServer(null).ShowDialog();
            RefreshServers();
        }

        private void BtnEditServer_Click(object sender, EventArgs e)
        {
            if (SelectedServer == null) return;

            // RefreshServers clears the selection. Restoring the index reselects the edited
            // server, and SelectedIndexChanged then reloads its scores.
            int index = lbServers.SelectedIndex;
            new AddNewServer(SelectedServer).ShowDialog();
            RefreshServers();
            lbServers.SelectedIndex = index;
        }

        private void BtnRemoveServer_Click(object sender, EventArgs e)
        {
            if (SelectedServer == null) return;

            Storage.Servers.Remove(SelectedServer);
            Storage.SaveServers();
            RefreshServers();
        }

        private void BtnAddScore_Click(object sender, EventArgs e)
        {
            if (SelectedServer == null) return;

            AddNewScore frm = new AddNewScore(null);
            frm.ShowDialog();
            // A canceled dialog leaves the scores untouched.
            if (!frm.Canceled)
            {
                SelectedServer.ServerScores.Add(frm.returnObj);
                Storage.SaveServers();
                RefreshScores();
            }
        }

        private void BtnEditScore_Click(object sender, EventArgs e)
        {
            if (SelectedServer == null || lbScores.SelectedIndex <= -1) return;

            // The dialog edits this ScoreData in place and changes nothing unless Add is clicked.
            // Saving either way is therefore correct.
            new AddNewScore(SelectedServer.ServerScores[lbScores.SelectedIndex]).ShowDialog();
            Storage.SaveServers();
            RefreshScores();
        }

        private void BtnRemoveScore_Click(object sender, EventArgs e)
        {
            if (SelectedServer == null || lbScores.SelectedIndex <= -1) return;

            // Score rows follow ServerScores order, so the row index is the list index.
            SelectedServer.ServerScores.RemoveAt(lbScores.SelectedIndex);
            Storage.SaveServers();
            RefreshScores();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblServers = new Label();
            this.lbServers = new ListBox();
            this.btnAddServer = new Button();
            this.btnEditServer = new Button();
            this.btnRemoveServer = new Button();
            this.lblScores = new Label();
            this.lbScores = new ListBox();
            this.btnAddScore = new Button();
            this.btnEditScore = new Button();
            this.btnRemoveScore = new Button();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // lblServers
            // 
            this.lblServers.AutoSize = true;
            this.lblServers.ForeColor = SystemColors.Highlight;
            this.lblServers.Location = new Point(12, 9);
            this.lblServers.Name = "lblServers";
            this.lblServers.Text = "Servers :";
            // 
            // lbServers
            // 
            this.lbServers.FormattingEnabled = true;
            this.lbServers.Location = new Point(12, 25);
            this.lbServers.Name = "lbServers";
            this.lbServers.Size = new Size(240, 160);
            this.lbServers.TabIndex = 0;
            this.lbServers.SelectedIndexChanged += new EventHandler(this.LbServers_SelectedIndexChanged);
            // 
            // btnAddServer
            // 
            this.btnAddServer.Location = new Point(12, 191);
            this.btnAddServer.Name = "btnAddServer";
            this.btnAddServer.Size = new Size(75, 23);
            this.btnAddServer.TabIndex = 1;
            this.btnAddServer.Text = "Add";
            this.btnAddServer.UseVisualStyleBackColor = true;
            this.btnAddServer.Click += new EventHandler(this.BtnAddServer_Click);
            // 
            // btnEditServer
            // 
            this.btnEditServer.Location = new Point(94, 191);
            this.btnEditServer.Name = "btnEditServer";
            this.btnEditServer.Size = new Size(75, 23);
            this.btnEditServer.TabIndex = 2;
            this.btnEditServer.Text = "Edit";
            this.btnEditServer.UseVisualStyleBackColor = true;
            this.btnEditServer.Click += new EventHandler(this.BtnEditServer_Click);
            // 
            // btnRemoveServer
            // 
            this.btnRemoveServer.Location = new Point(177, 191);
            this.btnRemoveServer.Name = "btnRemoveServer";
            this.btnRemoveServer.Size = new Size(75, 23);
            this.btnRemoveServer.TabIndex = 3;
            this.btnRemoveServer.Text = "Remove";
            this.btnRemoveServer.UseVisualStyleBackColor = true;
            this.btnRemoveServer.Click += new EventHandler(this.BtnRemoveServer_Click);
            // 
            // lblScores
            // 
            this.lblScores.AutoSize = true;
            this.lblScores.ForeColor = SystemColors.Highlight;
            this.lblScores.Location = new Point(266, 9);
            this.lblScores.Name = "lblScores";
            this.lblScores.Text = "Scores :";
            // 
            // lbScores
            // 
            this.lbScores.FormattingEnabled = true;
            this.lbScores.Location = new Point(266, 25);
            this.lbScores.Name = "lbScores";
            this.lbScores.Size = new Size(240, 160);
            this.lbScores.TabIndex = 4;
            // 
            // btnAddScore
            // 
            this.btnAddScore.Location = new Point(266, 191);
            this.btnAddScore.Name = "btnAddScore";
            this.btnAddScore.Size = new Size(75, 23);
            this.btnAddScore.TabIndex = 5;
            this.btnAddScore.Text = "Add";
            this.btnAddScore.UseVisualStyleBackColor = true;
            this.btnAddScore.Click += new EventHandler(this.BtnAddScore_Click);
            // 
            // btnEditScore
            // 
            this.btnEditScore.Location = new Point(348, 191);
            this.btnEditScore.Name = "btnEditScore";
            this.btnEditScore.Size = new Size(75, 23);
            this.btnEditScore.TabIndex = 6;
            this.btnEditScore.Text = "Edit";
            this.btnEditScore.UseVisualStyleBackColor = true;
            this.btnEditScore.Click += new EventHandler(this.BtnEditScore_Click);
            // 
            // btnRemoveScore
            // 
            this.btnRemoveScore.Location = new Point(431, 191);
            this.btnRemoveScore.Name = "btnRemoveScore";
            this.btnRemoveScore.Size = new Size(75, 23);
            this.btnRemoveScore.TabIndex = 7;
            this.btnRemoveScore.Text = "Remove";
            this.btnRemoveScore.UseVisualStyleBackColor = true;
            this.btnRemoveScore.Click += new EventHandler(this.BtnRemoveScore_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(431, 228);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.BtnOK_Click);
            // 
            // ServerEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(518, 263);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnRemoveScore);
            this.Controls.Add(this.btnEditScore);
            this.Controls.Add(this.btnAddScore);
            this.Controls.Add(this.lbScores);
            this.Controls.Add(this.lblScores);
            this.Controls.Add(this.btnRemoveServer);
            this.Controls.Add(this.btnEditServer);
            this.Controls.Add(this.btnAddServer);
            this.Controls.Add(this.lbServers);
            this.Controls.Add(this.lblServers);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServerEditor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Servers and Scores";
            this.Load += new EventHandler(this.ServerEditor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblServers;
        private ListBox lbServers;
        private Button btnAddServer;
        private Button btnEditServer;
        private Button btnRemoveServer;
        private Label lblScores;
        private ListBox lbScores;
        private Button btnAddScore;
        private Button btnEditScore;
        private Button btnRemoveScore;
        private Button btnOK;
    }
}
