/*
 * Dialog for creating a question or editing one passed in: the question text and type go into the
 * controls, and returnObj gets them back only through the Add button, which also clears Canceled.
 * The type list is filled from the QuestionType enum, so a combo index maps directly to an enum
 * value. The window title and the button caption use the add or edit wording depending on whether
 * a question was passed.
 */
using MumbleTriviaBot.Core;
using MumbleTriviaBot.Data;
using MumbleTriviaBot.Data.Files;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MumbleTriviaBot.Forms.TriviaEditor
{
    public class AddNewQuestion : Form
    {
        public bool Canceled = true;
        public Question returnObj;

        private bool Preloaded;

        public AddNewQuestion(Question preload)
        {
            InitializeComponent();

            // Edit the given question in place instead of making a new one.
            Preloaded = preload != null;
            returnObj = preload ?? new Question();
            tbQuestion.Text = returnObj.Content;
            // Enum.GetNames lists the names sorted by value, so index i is the i-th value; casting
            // between index and enum holds only while the values run 0, 1, 2 with no gaps.
            cbType.Items.AddRange(Enum.GetNames(typeof(Question.QuestionType)));
            // An index outside the filled list makes the SelectedIndex setter throw.
            cbType.SelectedIndex = (int)returnObj.Type;
        }

        private void AddNewQuestion_Load(object sender, EventArgs e)
        {
            ApplyLocalization();
        }

        private void ApplyLocalization()
        {
            LocalizationFile l = Storage.Localization.CurrentLanguage;
            this.Text = Preloaded ? l.frmAddNewQuestion_frmNameEditMode : l.frmAddNewQuestion_frmName;
            lblQuestion.Text = l.frmAddNewQuestion_lblQuestion;
            lblType.Text = l.frmAddNewQuestion_lblType;
            btnAdd.Text = Preloaded ? l.frmAddNewQuestion_btnEdit : l.frmAddNewQuestion_btnAdd;
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            returnObj.Content = tbQuestion.Text;
            // With DropDownList style and an index set in the constructor, an item is always
            // selected here.
            returnObj.Type = (Question.QuestionType)cbType.SelectedIndex;
            Canceled = false;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblQuestion = new Label();
            this.tbQuestion = new TextBox();
            this.lblType = new Label();
            this.cbType = new ComboBox();
            this.btnAdd = new Button();
            this.SuspendLayout();
            // 
            // lblQuestion
            // 
            this.lblQuestion.Location = new Point(12, 15);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new Size(70, 13);
            this.lblQuestion.Text = "Question :";
            this.lblQuestion.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbQuestion
            // 
            this.tbQuestion.Location = new Point(88, 12);
            this.tbQuestion.Multiline = true;
            this.tbQuestion.Name = "tbQuestion";
            this.tbQuestion.Size = new Size(300, 60);
            this.tbQuestion.TabIndex = 0;
            // 
            // lblType
            // 
            this.lblType.Location = new Point(12, 81);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(70, 13);
            this.lblType.Text = "Type";
            this.lblType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbType.Location = new Point(88, 78);
            this.cbType.Name = "cbType";
            this.cbType.Size = new Size(160, 21);
            this.cbType.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(313, 105);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.BtnAdd_Click);
            // 
            // AddNewQuestion
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 140);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.tbQuestion);
            this.Controls.Add(this.lblQuestion);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNewQuestion";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add New Question";
            this.Load += new EventHandler(this.AddNewQuestion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblQuestion;
        private TextBox tbQuestion;
        private Label lblType;
        private ComboBox cbType;
        private Button btnAdd;
    }
}
