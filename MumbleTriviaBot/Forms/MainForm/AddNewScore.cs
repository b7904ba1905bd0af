using MumbleTriviaBot.Core;
using MumbleTriviaBot.Data;
using MumbleTriviaBot.Data.Files;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MumbleTriviaBot.Forms.MainForm
{
    /// <summary>
    /// Dialog for one ScoreData. When editing, it changes the caller's object directly. The caller
    /// should read returnObj only when Canceled is false.
    /// </summary>
    public class AddNewScore : Form
    {
        /// <summary>
        /// This stays true unless Add is clicked, so closing the window any other way counts as a
        /// cancel.
        /// </summary>
        public bool Canceled = true;
        public ScoreData returnObj;

        private bool Preloaded;

        public AddNewScore(ScoreData preload)
        {
            InitializeComponent();

            // Edit the given score in place instead of making a new one.
            Preloaded = preload != null;
            returnObj = preload ?? new ScoreData();
            tbUserName.Text = returnObj.UserName;
            numScore.Value = returnObj.Score;
        }

        private void AddNewScore_Load(object sender, EventArgs e)
        {
            ApplyLocalization();
        }

        private void ApplyLocalization()
        {
            LocalizationFile l = Storage.Localization.CurrentLanguage;
            this.Text = Preloaded ? l.frmAddNewScore_EditName : l.frmAddNewScore_Name;
            lblUserName.Text = l.frmAddNewScore_lblUserName;
            lblScore.Text = l.frmAddNewScore_lblScore;
            btnAdd.Text = Preloaded ? l.frmAddNewScore_btnAdd_Edit : l.frmAddNewScore_btnAdd;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            returnObj.UserName = tbUserName.Text;
            // The control's range is the full int range, so this cast cannot overflow.
            returnObj.Score = (int)numScore.Value;
            Canceled = false;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblUserName = new Label();
            this.tbUserName = new TextBox();
            this.lblScore = new Label();
            this.numScore = new NumericUpDown();
            this.btnAdd = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numScore)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new Point(12, 15);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new Size(70, 13);
            this.lblUserName.Text = "UserName :";
            this.lblUserName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new Point(88, 12);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new Size(160, 20);
            this.tbUserName.TabIndex = 0;
            // 
            // lblScore
            // 
            this.lblScore.Location = new Point(12, 41);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new Size(70, 13);
            this.lblScore.Text = "Score :";
            this.lblScore.TextAlign = ContentAlignment.MiddleRight;
            // 
            // numScore
            // 
            this.numScore.Location = new Point(88, 38);
            this.numScore.Maximum = int.MaxValue;
            this.numScore.Minimum = int.MinValue;
            this.numScore.Name = "numScore";
            this.numScore.Size = new Size(80, 20);
            this.numScore.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(173, 67);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.BtnAdd_Click);
            // 
            // AddNewScore
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(260, 102);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.numScore);
            this.Controls.Add(this.lblScore);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.lblUserName);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNewScore";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add New Score";
            this.Load += new EventHandler(this.AddNewScore_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numScore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblUserName;
        private TextBox tbUserName;
        private Label lblScore;
        private NumericUpDown numScore;
        private Button btnAdd;
    }
}
