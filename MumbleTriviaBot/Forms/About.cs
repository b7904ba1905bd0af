using MumbleTriviaBot.Core;
using MumbleTriviaBot.Data.Files;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MumbleTriviaBot.Forms
{
    public class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        private void About_Load(object sender, EventArgs e)
        {
            ApplyLocalization();
        }

        /// <summary>
        /// Every text comes from the current language, so Storage.Localization.CurrentLanguage must
        /// already be set.
        /// </summary>
        private void ApplyLocalization()
        {
            LocalizationFile l = Storage.Localization.CurrentLanguage;
            this.Text = l.frmMain_AboutMenu_About;
            lblProduct.Text = "Mumble Trivia Bot " + Program.VERSION;
            lblInfo.Text = l.frmAbout_lblReleased + " " + Program.RELEASE_DATE + Environment.NewLine
                + l.frmAbout_lblDeveloper + " Ixdevo.net" + Environment.NewLine
                + l.frmAbout_lblWebsite + " http://triviabot.example" + Environment.NewLine
                + l.frmAbout_lblSupport + " http://docs.triviabot.example/MumbleTriviaBot/";
            lblCredits.Text = l.frmAbout_lblCredits + Environment.NewLine
                + l.frmAbout_BasedOnMumbleSharp + Environment.NewLine
                + l.frmAbout_EmpoweredByOTDB + Environment.NewLine
                + l.frmAbout_AppIcon;
            btnClose.Text = l.frmAbout_btnClose;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fixed-size dialog centred on its parent. The designer texts are replaced on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProduct = new Label();
            this.lblInfo = new Label();
            this.lblCredits = new Label();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblProduct.ForeColor = SystemColors.Highlight;
            this.lblProduct.Location = new Point(12, 9);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new Size(336, 24);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new Point(12, 40);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(336, 60);
            // 
            // lblCredits
            // 
            this.lblCredits.Location = new Point(12, 106);
            this.lblCredits.Name = "lblCredits";
            this.lblCredits.Size = new Size(336, 60);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(273, 172);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.BtnClose_Click);
            // 
            // About
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(360, 207);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblCredits);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblProduct);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new EventHandler(this.About_Load);
            this.ResumeLayout(false);
        }

        private Label lblProduct;
        private Label lblInfo;
        private Label lblCredits;
        private Button btnClose;
    }
}
