using MumbleTriviaBot.Core;
using MumbleTriviaBot.Core.Encryption;
using MumbleTriviaBot.Data;
using MumbleTriviaBot.Data.Files;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MumbleTriviaBot.Forms.MainForm
{
    /// <summary>
    /// Dialog that adds a new server to Storage.Servers or edits the given one. It saves the list
    /// itself and returns nothing to the caller.
    /// </summary>
    public class AddNewServer : Form
    {
        private ServerInfo preloaded;

        public AddNewServer(ServerInfo preload)
        {
            InitializeComponent();

            // Edit the given server in place instead of adding a new one.
            preloaded = preload;
            if (preload != null)
            {
                tbAddress.Text = preload.Address;
                numPort.Value = preload.Port;
                // The password is stored encrypted. Encrypt below must use the same passphrase, or
                // the round trip breaks.
                tbPassword.Text = StringCipher.Decrypt(preload.Password, "REPLACE_WITH_PASSWORD_PASSPHRASE");
                tbUsername.Text = preload.Username;
                tbLabel.Text = preload.ServerLabel;
            }
        }

        private void AddNewServer_Load(object sender, EventArgs e)
        {
            ApplyLocalization();
        }

        private void ApplyLocalization()
        {
            LocalizationFile l = Storage.Localization.CurrentLanguage;
            this.Text = l.frmAddNewServer_frmName;
            lblAddress.Text = l.frmAddNewServer_lblAddress + " *";
            lblPort.Text = l.frmAddNewServer_lblPort + " *";
            lblPassword.Text = l.frmAddNewServer_lblPassword;
            lblUsername.Text = l.frmAddNewServer_lblBotUsername + " *";
            lblLabel.Text = l.frmAddNewServer_lblLabel + " *";
            btnAdd.Text = preloaded == null ? l.frmAddNewServer_btnAdd : l.frmAddNewAnswer_btnSave;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // Address, bot username and label are required, marked with * in their labels. The
            // password may be empty, and the control keeps the port within 1–65535.
            if (tbAddress.Text.Trim() == "" || tbUsername.Text.Trim() == "" || tbLabel.Text.Trim() == "")
            {
                MessageBox.Show(Storage.Localization.CurrentLanguage.frmAddNewServer_msg_FillRequiredFields,
                    Storage.Localization.CurrentLanguage.msg_ErrorTitleWhoops,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            // When editing, the stored object is overwritten directly. The list already holds it,
            // so only a save is needed.
            ServerInfo server = preloaded ?? new ServerInfo();
            server.Address = tbAddress.Text.Trim();
            server.Port = (int)numPort.Value;
            server.Password = StringCipher.Encrypt(tbPassword.Text, "REPLACE_WITH_PASSWORD_PASSPHRASE");
            server.Username = tbUsername.Text.Trim();
            server.ServerLabel = tbLabel.Text.Trim();

            if (preloaded == null)
                Storage.Servers.Add(server);
            Storage.SaveServers();
            Close();
        }

        private void InitializeComponent()
        {
            this.lblAddress = new Label();
            this.tbAddress = new TextBox();
            this.lblPort = new Label();
            this.numPort = new NumericUpDown();
            this.lblPassword = new Label();
            this.tbPassword = new TextBox();
            this.lblUsername = new Label();
            this.tbUsername = new TextBox();
            this.lblLabel = new Label();
            this.tbLabel = new TextBox();
            this.btnAdd = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numPort)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new Point(12, 15);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new Size(90, 13);
            this.lblAddress.Text = "Address: *";
            this.lblAddress.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new Point(108, 12);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new Size(180, 20);
            this.tbAddress.TabIndex = 0;
            // 
            // lblPort
            // 
            this.lblPort.Location = new Point(12, 41);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new Size(90, 13);
            this.lblPort.Text = "Port: *";
            this.lblPort.TextAlign = ContentAlignment.MiddleRight;
            // 
            // numPort
            // 
            this.numPort.Location = new Point(108, 38);
            this.numPort.Maximum = 65535;
            this.numPort.Minimum = 1;
            this.numPort.Name = "numPort";
            this.numPort.Size = new Size(80, 20);
            this.numPort.TabIndex = 1;
            this.numPort.Value = 64738;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new Point(12, 67);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(90, 13);
            this.lblPassword.Text = "Password:";
            this.lblPassword.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new Point(108, 64);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new Size(180, 20);
            this.tbPassword.TabIndex = 2;
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new Point(12, 93);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new Size(90, 13);
            this.lblUsername.Text = "Bot Username: *";
            this.lblUsername.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbUsername
            // 
            this.tbUsername.Location = new Point(108, 90);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new Size(180, 20);
            this.tbUsername.TabIndex = 3;
            // 
            // lblLabel
            // 
            this.lblLabel.Location = new Point(12, 119);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new Size(90, 13);
            this.lblLabel.Text = "Label : *";
            this.lblLabel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbLabel
            // 
            this.tbLabel.Location = new Point(108, 116);
            this.tbLabel.Name = "tbLabel";
            this.tbLabel.Size = new Size(180, 20);
            this.tbLabel.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(213, 145);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.BtnAdd_Click);
            // 
            // AddNewServer
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(300, 180);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.tbLabel);
            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.tbUsername);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.numPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.lblAddress);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNewServer";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add New Server";
            this.Load += new EventHandler(this.AddNewServer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblAddress;
        private TextBox tbAddress;
        private Label lblPort;
        private NumericUpDown numPort;
        private Label lblPassword;
        private TextBox tbPassword;
        private Label lblUsername;
        private TextBox tbUsername;
        private Label lblLabel;
        private TextBox tbLabel;
        private Button btnAdd;
    }
}
