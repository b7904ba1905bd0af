/*
 * Window that shows a found update: its release date, version and news text come from the
 * UpdateData given to the constructor, and a button opens its web page. The data is stored at
 * construction but put on the controls only in the Load handler, together with the current
 * language's captions. Until the form is shown, the labels stay empty.
 */
using MumbleTriviaBot.Core;
using MumbleTriviaBot.Data.Files;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MumbleTriviaBot.Forms
{
    public class Update : Form
    {
        private UpdateData updateData;

        public Update(UpdateData data)
        {
            InitializeComponent();
            updateData = data;
        }

        private void Update_Load(object sender, EventArgs e)
        {
            ApplyLocalization();
        }

        private void ApplyLocalization()
        {
            LocalizationFile l = Storage.Localization.CurrentLanguage;
            this.Text = l.frmUpdate_frmName;
            lblThereIsAnUpdate.Text = l.frmUpdate_lblThereIsAnUpdate;
            // Caption and value are joined with " : ", so the caption "Date" and a releaseDate of
            // "01.12.2026" show as "Date : 01.12.2026".
            lblDate.Text = l.frmUpdate_lblDate + " : " + updateData.releaseDate;
            lblVersion.Text = l.frmUpdate_lblVer + " : " + updateData.releaseVersion;
            lblReleaseNotes.Text = l.frmUpdate_lblReleaseNotes;
            tbUpdateNews.Text = updateData.updateNews;
            btnOpenWebsite.Text = l.frmUpdate_btnOpenWebsite;
            btnClose.Text = l.frmUpdate_btnClose;
        }

        private void BtnOpenWebsite_Click(object sender, EventArgs e)
        {
            // The window stays open after the page is opened, and an exception from Process.Start
            // is not caught here.
            Process.Start(updateData.visitURL);
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblThereIsAnUpdate = new Label();
            this.lblDate = new Label();
            this.lblVersion = new Label();
            this.lblReleaseNotes = new Label();
            this.tbUpdateNews = new TextBox();
            this.btnOpenWebsite = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblThereIsAnUpdate
            // 
            this.lblThereIsAnUpdate.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.lblThereIsAnUpdate.ForeColor = SystemColors.Highlight;
            this.lblThereIsAnUpdate.Location = new Point(12, 9);
            this.lblThereIsAnUpdate.Name = "lblThereIsAnUpdate";
            this.lblThereIsAnUpdate.Size = new Size(336, 20);
            // 
            // lblDate
            // 
            this.lblDate.Location = new Point(12, 36);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(160, 13);
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new Point(188, 36);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(160, 13);
            // 
            // lblReleaseNotes
            // 
            this.lblReleaseNotes.Location = new Point(12, 59);
            this.lblReleaseNotes.Name = "lblReleaseNotes";
            this.lblReleaseNotes.Size = new Size(336, 13);
            // 
            // tbUpdateNews
            // 
            this.tbUpdateNews.Location = new Point(12, 75);
            this.tbUpdateNews.Multiline = true;
            this.tbUpdateNews.Name = "tbUpdateNews";
            this.tbUpdateNews.ReadOnly = true;
            this.tbUpdateNews.ScrollBars = ScrollBars.Vertical;
            this.tbUpdateNews.Size = new Size(336, 100);
            this.tbUpdateNews.TabIndex = 2;
            // 
            // btnOpenWebsite
            // 
            this.btnOpenWebsite.Location = new Point(12, 184);
            this.btnOpenWebsite.Name = "btnOpenWebsite";
            this.btnOpenWebsite.Size = new Size(110, 23);
            this.btnOpenWebsite.TabIndex = 0;
            this.btnOpenWebsite.Text = "Open Website";
            this.btnOpenWebsite.UseVisualStyleBackColor = true;
            this.btnOpenWebsite.Click += new EventHandler(this.BtnOpenWebsite_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(273, 184);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.BtnClose_Click);
            // 
            // Update
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(360, 219);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOpenWebsite);
            this.Controls.Add(this.tbUpdateNews);
            this.Controls.Add(this.lblReleaseNotes);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblThereIsAnUpdate);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Update";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Update";
            this.Load += new EventHandler(this.Update_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblThereIsAnUpdate;
        private Label lblDate;
        private Label lblVersion;
        private Label lblReleaseNotes;
        private TextBox tbUpdateNews;
        private Button btnOpenWebsite;
        private Button btnClose;
    }
}
