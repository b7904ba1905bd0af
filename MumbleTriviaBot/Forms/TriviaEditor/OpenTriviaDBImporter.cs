/*
 * Implements a dialog that pulls multiple-choice questions from the Open Trivia DB web API into an
 * in-memory library. On load it fetches the global and per-category question counts, fills the
 * category list and makes sure a session token is stored in Storage. Pressing Import builds a
 * query string from the amount, category, difficulty and token controls. GetTrivia then downloads,
 * decodes and appends the questions to ImportedLibrary, renewing or resetting the token and
 * retrying once when the service reports a token problem. The token lives in Storage, so it
 * outlasts this form.
 */
using MumbleTriviaBot.Core;
using MumbleTriviaBot.Data;
using MumbleTriviaBot.Data.Files;
using MumbleTriviaBot.Data.Files.Open_Trivia_DB;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace MumbleTriviaBot.Forms.TriviaEditor
{
    public class OpenTriviaDBImporter : Form
    {
        private IContainer components;
        private ComboBox cbCategory;
        private Label lblTDBImporterCategory;
        private Label lblTDBImporterDifficulty;
        private ComboBox cbDifficulty;
        private Button btnImport;
        private Label lblOpenTriviaDB;
        private Label lblTDBImporterStatus;
        private Label lblTDBImporterTotalQuestioins;
        private Label lblTotalQuestion;
        private Label lblTDBStatus;
        private Label lblTDBImporterNumberOfQuestions;
        private NumericUpDown numNumOfQuestions;
        private Label lblSelectedCategoryQuestionCnt;
        private CheckBox chkTDBImporterImportMultiple;

        #region API URL

        /// <summary>
        /// Base addresses; the reset address ends in a parameter name so that the stored token can
        /// be appended directly.
        /// </summary>
        string API_URL = "https://opentdb.com/api.php?";
        string API_Categories = "https://opentdb.com/api_category.php";
        string API_CategoryQuestioinCnt = "https://opentdb.com/api_count.php?category=";
        string API_GlobalQuestionCnt = "https://opentdb.com/api_count_global.php";
        string API_RequestSessionToken = "https://opentdb.com/api_token.php?command=request";
        string API_ResetSessionToken = "https://opentdb.com/api_token.php?command=reset&token=";

        #endregion API URL

        /// <summary>
        /// Filled by GetServiceStatus on load; the category handler reads its per-category counts
        /// keyed by category id.
        /// </summary>
        public TDB_Status CategoryInfo = new TDB_Status();
        /// <summary>
        /// Categories in server order; combo index i (i &gt; 0) maps to trivia_categories[i - 1]
        /// because index 0 is the designer's "Any Category" entry.
        /// </summary>
        public TDB_Categories Categories = new TDB_Categories();
        /// <summary>
        /// Grows with every successful import and is not cleared here, so with the multiple-import
        /// option several batches accumulate in one library.
        /// </summary>
        public TriviaLibrary ImportedLibrary = new TriviaLibrary();

        public OpenTriviaDBImporter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With reset true the current token is sent to the reset address; if the stored token is
        /// empty a new one is requested, and that response replaces any reset response. The token
        /// from the kept response is stored only when its response_code is 0.
        /// </summary>
        private void RequestToken(bool reset = false)
        {
            string JSON = "";
            TDB_SessionToken sessionToken = new TDB_SessionToken();

            using (WebClient webClient = new WebClient())
            {
                if (reset)
                    // Reset Token if Requested
                    JSON = webClient.DownloadString(API_ResetSessionToken + Storage.OpenTriviaDB_SessionToken);

                if (Storage.OpenTriviaDB_SessionToken == "")
                    // Request Token here
                    JSON = webClient.DownloadString(API_RequestSessionToken);
            }

            sessionToken = JsonConvert.DeserializeObject<TDB_SessionToken>(JSON);

            if (sessionToken.response_code == 0)
            {
                Storage.OpenTriviaDB_SessionToken = sessionToken.token;
            }
        }

        private void GetServiceStatus()
        {
            // Sets the process-wide protocol list; Load calls this method before any other
            // download, so later WebClient calls in this form use it too.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls |
                                                      SecurityProtocolType.Tls11 |
                                                      SecurityProtocolType.Tls12;

            string JSON = "";
            string JSON_Category = "";

            using (WebClient webClient = new WebClient())
            {
                JSON = webClient.DownloadString(API_GlobalQuestionCnt);
                JSON_Category = webClient.DownloadString(API_Categories);
            }

            CategoryInfo = JsonConvert.DeserializeObject<TDB_Status>(JSON);
            Categories = JsonConvert.DeserializeObject<TDB_Categories>(JSON_Category);

            // Names are appended after "Any Category", keeping the index offset of one that the
            // category handler and btnImport_Click rely on.
            foreach (var item in Categories.trivia_categories)
            {
                cbCategory.Items.Add(item.name);
            }

            lblTotalQuestion.Text = CategoryInfo.overall.total_num_of_verified_questions.ToString();
        }

        /// <summary>
        /// Returns true only when the service answers with response_code 0. Codes 3 and 4 trigger
        /// one more attempt; the nested call passes retry false, so a second token failure ends
        /// with false instead of looping. Code 1 and any other code also yield false.
        /// </summary>
        private bool GetTrivia(string url, bool retry = true)
        {
            TDB_TriviaLibrary trivias = new TDB_TriviaLibrary();
            string JSON = "";

            using (WebClient webClient = new WebClient())
            {
                JSON = webClient.DownloadString(url);
            }

            trivias = JsonConvert.DeserializeObject<TDB_TriviaLibrary>(JSON);

            if (trivias.response_code == 0)
            {
                foreach (var item in trivias.results)
                {
                    // Strings arrive HTML-encoded, so entities such as &quot; are decoded before
                    // storing.
                    Question newQ = new Question()
                    {
                        Content = WebUtility.HtmlDecode(item.question),
                        Type = Question.QuestionType.MultipleChoice,
                    };

                    // The correct answer is always added first, followed by the incorrect ones in
                    // server order.
                    newQ.Answers.Add(new Answer()
                    {
                        Content = WebUtility.HtmlDecode(item.correct_answer),
                        Correct = true
                    });

                    foreach (var iItem in item.incorrect_answers)
                    {
                        Answer newA = new Answer();
                        newA.Content = WebUtility.HtmlDecode(iItem);
                        newA.Correct = false;
                        newQ.Answers.Add(newA);
                    }

                    ImportedLibrary.QuestionsDB.Add(newQ);
                }
            }
            else if (trivias.response_code == 1)
            {
                // No Question Matched The Requested Query
                return false;
            }
            else if (trivias.response_code == 3)
            {
                // Session token does not exist: ask again once with a new one
                string expiredToken = Storage.OpenTriviaDB_SessionToken;
                // Clearing the token makes RequestToken ask for a new one; the old value is then
                // swapped for the new one inside the url, so the retry carries the fresh token.
                Storage.OpenTriviaDB_SessionToken = "";
                RequestToken(false);
                return retry && GetTrivia(url.Replace("token=" + expiredToken, "token=" + Storage.OpenTriviaDB_SessionToken), false);
            }
            else if (trivias.response_code == 4)
            {
                // Session token has returned all possible questions for the specified query.
                // Reset the Token and ask again once
                RequestToken(true);
                // The reset keeps the same token value, so the url is reused unchanged.
                return retry && GetTrivia(url, false);
            }

            return trivias.response_code == 0;
        }

        private void ApplyLocalization()
        {
            // Replaces the designer's English captions with those of the current language.
            LocalizationFile Localization = Storage.Localization.CurrentLanguage;
            lblOpenTriviaDB.Text = Localization.frmOTDBImporter_lblOpenTriviaDB;
            lblTDBImporterStatus.Text = Localization.frmOTDBImporter_lblStatus;
            lblTDBImporterTotalQuestioins.Text = Localization.frmOTDBImporter_lblTotalQuestions;
            lblTDBImporterNumberOfQuestions.Text = Localization.frmOTDBImporter_lblNumOfQuestions;
            lblTDBImporterCategory.Text = Localization.frmOTDBImporter_lblCategory;
            lblTDBImporterDifficulty.Text = Localization.frmOTDBImporter_lblDifficulty;
            chkTDBImporterImportMultiple.Text = Localization.frmOTDBImporter_chkImportMultiple;
            btnImport.Text = Localization.frmOTDBImporter_btnImport;
        }

        private void OpenTriviaDBImporter_Load(object sender, EventArgs e)
        {
            ApplyLocalization();

            // Load Service Status
            try
            {
                // All network setup sits in one try block; any failure shows the offline status
                // and disables the inputs so no import can be attempted. Setting SelectedIndex to
                // 0 fires cbCategory_SelectedIndexChanged, which fills the category count label.
                GetServiceStatus();
                if (Storage.OpenTriviaDB_SessionToken == "") RequestToken();
                cbCategory.SelectedIndex = 0;
                cbDifficulty.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                lblTDBStatus.Text = Storage.Localization.CurrentLanguage.frmOTDBImporter_StatusOffline;
                lblTDBStatus.ForeColor = Color.DarkRed;
                cbCategory.Enabled = false;
                cbDifficulty.Enabled = false;
                btnImport.Enabled = false;
                Storage.ErrorLogger.LogError("OTDBImporter::GetServiceStatus() " + ex.Message);
            }
        }

        /// <summary>
        /// Shows the question count for the chosen category: the overall total for index 0,
        /// otherwise the verified count looked up by the id of trivia_categories[index - 1]. For
        /// example, index 3 reads the id of trivia_categories[2].
        /// </summary>
        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Update Category Q Count
            // Index 0 is always any category
            if (cbCategory.SelectedIndex == 0)
            {
                lblSelectedCategoryQuestionCnt.Text = CategoryInfo.overall.total_num_of_questions.ToString();
                return;
            }

            int catId = Categories.trivia_categories[cbCategory.SelectedIndex - 1].id;
            var categoryQCnt = CategoryInfo.categories.FirstOrDefault(x => x.Key == catId);
            lblSelectedCategoryQuestionCnt.Text = categoryQCnt.Value.total_num_of_verified_questions.ToString();
        }

        /// <summary>
        /// Builds the query from the controls: 20 questions, Any Category and Medium give
        /// "amount=20&amp;difficulty=medium", with the token parameter added when one is stored.
        /// The amount stays within 1 to 50 through the designer's NumericUpDown range.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string url = API_URL;

            // Add Number of Questions (amount parameter)
            url = url + "amount=" + numNumOfQuestions.Value.ToString();

            // Check Category
            if (cbCategory.SelectedIndex > 0)
            {
                int catId = Categories.trivia_categories[cbCategory.SelectedIndex - 1].id;
                url = url + "&category=" + catId.ToString();
            }

            // Check Difficulty
            if (cbDifficulty.SelectedIndex == 1)
                url += "&difficulty=" + "easy";
            else if (cbDifficulty.SelectedIndex == 2)
                url += "&difficulty=" + "medium";
            else if (cbDifficulty.SelectedIndex == 3)
                url += "&difficulty=" + "hard";

            // Check if Session Token is Available
            if (Storage.OpenTriviaDB_SessionToken != "")
                url = url + "&token=" + Storage.OpenTriviaDB_SessionToken;

            // Only WebException is caught here; a successful import either closes the dialog or,
            // with the multiple-import box checked, keeps it open for another batch.
            try
            {
                if (!GetTrivia(url))
                {
                    MessageBox.Show("Open Trivia DB returned no questions for this query. Nothing was imported.", Storage.Localization.CurrentLanguage.msg_ErrorTitleWhoops, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message, Storage.Localization.CurrentLanguage.msg_ErrorTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Storage.ErrorLogger.LogError("OTDBImporter::GetTrivia() " + ex.Message);
                return;
            }

            if (!chkTDBImporterImportMultiple.Checked)
            {
                Close();
            }
            else
            {
                // The count is the library total across all batches so far, not this batch alone.
                MessageBox.Show("Imported sucessfully." + Environment.NewLine + "Library now has " + ImportedLibrary.QuestionsDB.Count.ToString() + " questions");
            }
        }

        private void OpenTriviaDBImporter_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Opens the local help page when present, otherwise a web page; Process.Start hands
            // either one to the shell's default handler.
            string helpFile = Application.StartupPath + @"/Help/OpenTriviaDB.html";

            if (File.Exists(helpFile))
            {
                Process.Start(helpFile);
            }
            else
            {
                Process.Start("http://docs.ixdevo.example/MumbleTriviaBot/OpenTriviaDB/");
            }
        }

        /// <summary>
        /// Releases the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the "Any Category" item and the difficulty order (Any, Easy, Medium,
        /// Hard) set the indexes that the handlers map from, and index 0 of the difficulty list
        /// adds no difficulty parameter.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OpenTriviaDBImporter));
            this.cbCategory = new ComboBox();
            this.lblTDBImporterCategory = new Label();
            this.lblTDBImporterDifficulty = new Label();
            this.cbDifficulty = new ComboBox();
            this.btnImport = new Button();
            this.lblOpenTriviaDB = new Label();
            this.lblTDBImporterStatus = new Label();
            this.lblTDBImporterTotalQuestioins = new Label();
            this.lblTotalQuestion = new Label();
            this.lblTDBStatus = new Label();
            this.lblTDBImporterNumberOfQuestions = new Label();
            this.numNumOfQuestions = new NumericUpDown();
            this.lblSelectedCategoryQuestionCnt = new Label();
            this.chkTDBImporterImportMultiple = new CheckBox();
            ((ISupportInitialize)(this.numNumOfQuestions)).BeginInit();
            this.SuspendLayout();
            // 
            // cbCategory
            // 
            this.cbCategory.DropDownWidth = 190;
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.Items.AddRange(new object[] {
            "Any Category"});
            this.cbCategory.Location = new Point(126, 124);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Size = new Size(121, 21);
            this.cbCategory.TabIndex = 0;
            this.cbCategory.SelectedIndexChanged += new EventHandler(this.cbCategory_SelectedIndexChanged);
            // 
            // lblTDBImporterCategory
            // 
            this.lblTDBImporterCategory.Location = new Point(12, 127);
            this.lblTDBImporterCategory.Name = "lblTDBImporterCategory";
            this.lblTDBImporterCategory.Size = new Size(98, 13);
            this.lblTDBImporterCategory.TabIndex = 1;
            this.lblTDBImporterCategory.Text = "Category :";
            this.lblTDBImporterCategory.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTDBImporterDifficulty
            // 
            this.lblTDBImporterDifficulty.Location = new Point(12, 154);
            this.lblTDBImporterDifficulty.Name = "lblTDBImporterDifficulty";
            this.lblTDBImporterDifficulty.Size = new Size(96, 13);
            this.lblTDBImporterDifficulty.TabIndex = 3;
            this.lblTDBImporterDifficulty.Text = "Difficulty :";
            this.lblTDBImporterDifficulty.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbDifficulty
            // 
            this.cbDifficulty.FormattingEnabled = true;
            this.cbDifficulty.Items.AddRange(new object[] {
            "Any Difficulty",
            "Easy",
            "Medium",
            "Hard"});
            this.cbDifficulty.Location = new Point(126, 151);
            this.cbDifficulty.Name = "cbDifficulty";
            this.cbDifficulty.Size = new Size(121, 21);
            this.cbDifficulty.TabIndex = 2;
            // 
            // btnImport
            // 
            this.btnImport.Location = new Point(142, 222);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(75, 23);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            // 
            // lblOpenTriviaDB
            // 
            this.lblOpenTriviaDB.BackColor = Color.Cornsilk;
            this.lblOpenTriviaDB.Location = new Point(2, -2);
            this.lblOpenTriviaDB.Name = "lblOpenTriviaDB";
            this.lblOpenTriviaDB.Size = new Size(349, 52);
            this.lblOpenTriviaDB.TabIndex = 5;
            this.lblOpenTriviaDB.Text = "\r\nOpen Trivia Database is a free third party Trivia Question Database API. \r\nYou can import Trivias from this Service using this Window.\r\n\r\n";
            this.lblOpenTriviaDB.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTDBImporterStatus
            // 
            this.lblTDBImporterStatus.ForeColor = SystemColors.Highlight;
            this.lblTDBImporterStatus.Location = new Point(5, 64);
            this.lblTDBImporterStatus.Name = "lblTDBImporterStatus";
            this.lblTDBImporterStatus.Size = new Size(50, 13);
            this.lblTDBImporterStatus.TabIndex = 6;
            this.lblTDBImporterStatus.Text = "Status :";
            this.lblTDBImporterStatus.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTDBImporterTotalQuestioins
            // 
            this.lblTDBImporterTotalQuestioins.ForeColor = SystemColors.Highlight;
            this.lblTDBImporterTotalQuestioins.Location = new Point(155, 64);
            this.lblTDBImporterTotalQuestioins.Name = "lblTDBImporterTotalQuestioins";
            this.lblTDBImporterTotalQuestioins.Size = new Size(138, 13);
            this.lblTDBImporterTotalQuestioins.TabIndex = 7;
            this.lblTDBImporterTotalQuestioins.Text = "Total Questions :";
            this.lblTDBImporterTotalQuestioins.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTotalQuestion
            // 
            this.lblTotalQuestion.AutoSize = true;
            this.lblTotalQuestion.ForeColor = Color.Green;
            this.lblTotalQuestion.Location = new Point(299, 64);
            this.lblTotalQuestion.Name = "lblTotalQuestion";
            this.lblTotalQuestion.Size = new Size(13, 13);
            this.lblTotalQuestion.TabIndex = 8;
            this.lblTotalQuestion.Text = "0";
            // 
            // lblTDBStatus
            // 
            this.lblTDBStatus.AutoSize = true;
            this.lblTDBStatus.ForeColor = Color.Green;
            this.lblTDBStatus.Location = new Point(61, 64);
            this.lblTDBStatus.Name = "lblTDBStatus";
            this.lblTDBStatus.Size = new Size(37, 13);
            this.lblTDBStatus.TabIndex = 9;
            this.lblTDBStatus.Text = "Online";
            // 
            // lblTDBImporterNumberOfQuestions
            // 
            this.lblTDBImporterNumberOfQuestions.Location = new Point(22, 100);
            this.lblTDBImporterNumberOfQuestions.Name = "lblTDBImporterNumberOfQuestions";
            this.lblTDBImporterNumberOfQuestions.Size = new Size(88, 13);
            this.lblTDBImporterNumberOfQuestions.TabIndex = 10;
            this.lblTDBImporterNumberOfQuestions.Text = "Questions :";
            this.lblTDBImporterNumberOfQuestions.TextAlign = ContentAlignment.MiddleRight;
            // 
            // numNumOfQuestions
            // 
            this.numNumOfQuestions.Location = new Point(126, 98);
            this.numNumOfQuestions.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numNumOfQuestions.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNumOfQuestions.Name = "numNumOfQuestions";
            this.numNumOfQuestions.Size = new Size(74, 20);
            this.numNumOfQuestions.TabIndex = 11;
            this.numNumOfQuestions.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // lblSelectedCategoryQuestionCnt
            // 
            this.lblSelectedCategoryQuestionCnt.AutoSize = true;
            this.lblSelectedCategoryQuestionCnt.ForeColor = Color.Green;
            this.lblSelectedCategoryQuestionCnt.Location = new Point(253, 127);
            this.lblSelectedCategoryQuestionCnt.Name = "lblSelectedCategoryQuestionCnt";
            this.lblSelectedCategoryQuestionCnt.Size = new Size(13, 13);
            this.lblSelectedCategoryQuestionCnt.TabIndex = 12;
            this.lblSelectedCategoryQuestionCnt.Text = "0";
            // 
            // chkTDBImporterImportMultiple
            // 
            this.chkTDBImporterImportMultiple.AutoSize = true;
            this.chkTDBImporterImportMultiple.Location = new Point(126, 184);
            this.chkTDBImporterImportMultiple.Name = "chkTDBImporterImportMultiple";
            this.chkTDBImporterImportMultiple.Size = new Size(125, 17);
            this.chkTDBImporterImportMultiple.TabIndex = 13;
            this.chkTDBImporterImportMultiple.Text = "Import Multiple Times";
            this.chkTDBImporterImportMultiple.UseVisualStyleBackColor = true;
            // 
            // OpenTriviaDBImporter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(354, 257);
            this.Controls.Add(this.chkTDBImporterImportMultiple);
            this.Controls.Add(this.lblSelectedCategoryQuestionCnt);
            this.Controls.Add(this.numNumOfQuestions);
            this.Controls.Add(this.lblTDBImporterNumberOfQuestions);
            this.Controls.Add(this.lblTDBStatus);
            this.Controls.Add(this.lblTotalQuestion);
            this.Controls.Add(this.lblTDBImporterTotalQuestioins);
            this.Controls.Add(this.lblTDBImporterStatus);
            this.Controls.Add(this.lblOpenTriviaDB);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.lblTDBImporterDifficulty);
            this.Controls.Add(this.cbDifficulty);
            this.Controls.Add(this.lblTDBImporterCategory);
            this.Controls.Add(this.cbCategory);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpenTriviaDBImporter";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Open Trivia DB Importer";
            this.HelpButtonClicked += new CancelEventHandler(this.OpenTriviaDBImporter_HelpButtonClicked);
            this.Load += new EventHandler(this.OpenTriviaDBImporter_Load);
            ((ISupportInitialize)(this.numNumOfQuestions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
