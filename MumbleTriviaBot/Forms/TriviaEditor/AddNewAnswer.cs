/*
 * Dialog for creating an answer or editing one passed in: the answer's text and correct flag are
 * copied into the controls, and they are written back only when Add is pressed. A caller passes an
 * answer or null, shows the form, then reads Canceled and returnObj. In edit mode the caller's own
 * answer object is the one changed.
 */
using MumbleTriviaBot.Core;
using MumbleTriviaBot.Data;
using MumbleTriviaBot.Data.Files;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MumbleTriviaBot.Forms.TriviaEditor
{
    public class AddNewAnswer : Form
    {
        /// <summary>
        /// Stays true when the window is closed any way other than the Add button, so callers check
        /// it before using returnObj.
        /// </summary>
        public bool Canceled = true;
        public Answer returnObj;

        private bool Preloaded;

        public AddNewAnswer(Answer preload)
        {
            InitializeComponent();

            // Edit the given answer in place instead of making a new one.
            Preloaded = preload != null;
            returnObj = preload ?? new Answer();
            tbAnswer.Text = returnObj.Content;
            // Both buttons are set so that exactly one starts checked, which lets BtnAdd_Click
            // read Correct from rbYes alone.
            rbYes.Checked = returnObj.Correct;
            rbNo.Checked = !returnObj.Correct;
        }

        private void AddNewAnswer_Load(object sender, EventArgs e)
        {
            ApplyLocalization();
        }

        private void ApplyLocalization()
        {
            LocalizationFile l = Storage.Localization.CurrentLanguage;
            this.Text = Preloaded ? l.frmAddNewAnswer_frmNameEditMode : l.frmAddNewAnswer_frmName;
            lblAnswer.Text = l.frmAddNewAnswer_lblAnswer;
            lblCorrect.Text = l.frmAddNewAnswer_lblCorrect;
            rbYes.Text = l.frmAddNewAnswer_rbYes;
            rbNo.Text = l.frmAddNewAnswer_rbNo;
            btnAdd.Text = Preloaded ? l.frmAddNewAnswer_btnEdit : l.frmAddNewAnswer_btnAdd;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // In edit mode this writes straight into the caller's answer; closing without Add
            // leaves it untouched because the controls are only copied back here.
            returnObj.Content = tbAnswer.Text;
            returnObj.Correct = rbYes.Checked;
            Canceled = false;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblAnswer = new Label();
            this.tbAnswer = new TextBox();
            this.lblCorrect = new Label();
            this.rbYes = new RadioButton();
            this.rbNo = new RadioButton();
            this.btnAdd = new Button();
            this.SuspendLayout();
            // 
            // lblAnswer
            // 
            this.lblAnswer.Location = new Point(12, 15);
            this.lblAnswer.Name = "lblAnswer";
            this.lblAnswer.Size = new Size(70, 13);
            this.lblAnswer.Text = "Answer:";
            this.lblAnswer.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbAnswer
            // 
            this.tbAnswer.Location = new Point(88, 12);
            this.tbAnswer.Name = "tbAnswer";
            this.tbAnswer.Size = new Size(240, 20);
            this.tbAnswer.TabIndex = 0;
            // 
            // lblCorrect
            // 
            this.lblCorrect.Location = new Point(12, 41);
            this.lblCorrect.Name = "lblCorrect";
            this.lblCorrect.Size = new Size(70, 13);
            this.lblCorrect.Text = "Correct :";
            this.lblCorrect.TextAlign = ContentAlignment.MiddleRight;
            // 
            // rbYes
            // 
            this.rbYes.AutoSize = true;
            this.rbYes.Location = new Point(88, 39);
            this.rbYes.Name = "rbYes";
            this.rbYes.TabIndex = 1;
            this.rbYes.Text = "Yes";
            // 
            // rbNo
            // 
            this.rbNo.AutoSize = true;
            this.rbNo.Location = new Point(148, 39);
            this.rbNo.Name = "rbNo";
            this.rbNo.TabIndex = 2;
            this.rbNo.Text = "No";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(253, 65);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.BtnAdd_Click);
            // 
            // AddNewAnswer
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(340, 100);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.rbNo);
            this.Controls.Add(this.rbYes);
            this.Controls.Add(this.lblCorrect);
            this.Controls.Add(this.tbAnswer);
            this.Controls.Add(this.lblAnswer);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNewAnswer";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add New Answer";
            this.Load += new EventHandler(this.AddNewAnswer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblAnswer;
        private TextBox tbAnswer;
        private Label lblCorrect;
        private RadioButton rbYes;
        private RadioButton rbNo;
        private Button btnAdd;
    }
}
