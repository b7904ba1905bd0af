/*
 * Edits one TriviaLibrary held in currentLib, either starting empty or from a preloaded library
 * whose name, description and questions fill the controls. The question and answer buttons open
 * AddNewQuestion or AddNewAnswer dialogs, change currentLib's lists, and then rebind the two list
 * boxes; the answers box follows the selected question. Save copies the text boxes into
 * currentLib, sets isValidated and closes. A confirmed Cancel sets Canceled and closes, so the
 * caller should read both flags and currentLib after the dialog returns. Export and import write
 * or read the whole library as XML, and the Open Trivia DB importer appends questions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MumbleTriviaBot.Data;
using System.IO;
using System.Xml.Serialization;
using MumbleTriviaBot.Forms.TriviaEditor;
using static MumbleTriviaBot.Core.Storage;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;

namespace MumbleTriviaBot.Forms
{
    public class AddNewTriviaLibrary : Form
    {
        /// <summary>
        /// The library being edited. Preloading or importing replaces this reference, so callers
        /// should read it after the form closes rather than keep an earlier reference.
        /// </summary>
        public TriviaLibrary currentLib = new TriviaLibrary();
        /// <summary>
        /// Only a confirmed Cancel sets this; closing the window any other way leaves both Canceled
        /// and isValidated false.
        /// </summary>
        public bool Canceled;
        public bool isValidated;

        /// <summary>
        /// Load runs after the constructor and resets the save button's caption, so this flag tells
        /// ApplyLocalization which caption to apply.
        /// </summary>
        private bool Preloaded;

        public AddNewTriviaLibrary(TriviaLibrary preload = null)
        {
            InitializeComponent();

            // Load a TriviaLibrary in Case this form is preloaded instead of brand new.
            if (preload != null)
            {
                // The caller's object is used directly, not copied, so question and answer edits
                // go straight into it.
                currentLib = preload;
                Preloaded = true;

                btnSave.Text = Localization.CurrentLanguage.frmAddNewTrivia_btnAddTriviaPreloaded;

                // Update UI
                tbTriviaName.Text = currentLib.Name;
                tbTriviaDesc.Text = currentLib.Description;
                // -1 binds both list boxes, and the answers box follows whichever question ends up
                // selected.
                UpdateUIControls(-1);
            }
        }

        private void AddNewTriviaLibrary_Load(object sender, EventArgs e)
        {
            ApplyLocalization();
        }

        /// <summary>
        /// Use this to update any control related to Trivia Db
        /// </summary>
        private void UpdateUIControls(int controlID = -1)
        {
            // Mono keeps a list's old binding position after items are removed from it; a new BindingContext binds afresh.
            lbQuestionsDB.BindingContext = lbAnswersDB.BindingContext = new BindingContext();

            // -1 rebinds both lists, 1 only the questions and 2 only the answers; any other value
            // just replaces the BindingContext and returns.
            if (controlID == -1)
            {
                // Update All
                lbQuestionsDB.DataSource = null;
                lbQuestionsDB.DataSource = this.currentLib.QuestionsDB;
                lbQuestionsDB.DisplayMember = "Content";

                lbAnswersDB.DataSource = null;
                lbAnswersDB.DisplayMember = "Content";

                // With no question selected, for example in an empty library, the answers box is
                // bound to null and stays empty.
                lbAnswersDB.DataSource = ((Question)lbQuestionsDB.SelectedItem)?.Answers;

                return;
            }

            if (controlID == 1)
            {
                // Update Question
                lbQuestionsDB.DataSource = null;
                lbQuestionsDB.DataSource = this.currentLib.QuestionsDB;
                lbQuestionsDB.DisplayMember = "Content";

                return;
            }

            if (controlID == 2)
            {
                // Update Answers
                lbAnswersDB.DataSource = null;
                lbAnswersDB.DisplayMember = "Content";

                lbAnswersDB.DataSource = ((Question)lbQuestionsDB.SelectedItem)?.Answers;

                return;
            }
        }

        private void ApplyLocalization()
        {
            Data.Files.LocalizationFile l = Localization.CurrentLanguage;

            // Without a loaded language, the designer's default texts stay in place.
            if (l == null)
                return;

            // Form Name
            this.Text = l.frmAddNewTrivia_frmName;

            //Controls
            lblQuestionsDB.Text = l.frmAddNewTrivia_lblQuestionsDB;
            lblAnswersDB.Text = l.frmAddNewTrivia_lblAnswers;
            lblFind.Text = l.frmAddNewTrivia_lblFind;
            lblTriviaLibName.Text = l.frmAddNewTrivia_lblTriviaName;
            lblTriviaLibDesc.Text = l.frmAddNewTrivia_lblTriviaDescription;

            btnAddQuestion.Text = l.frmAddNewTrivia_btnAddQuestion;
            btnEditQuestion.Text = l.frmAddNewTrivia_btnEditQuestion;
            btnRemoveQuestion.Text = l.frmAddNewTrivia_btnRemoveQuestion;
            btnAddAnswer.Text = l.frmAddNewTrivia_btnAddAnswer;
            btnEditAnswer.Text = l.frmAddNewTrivia_btnEditAnswer;
            btnRemoveAnswer.Text = l.frmAddNewTrivia_btnRemoveAnswer;

            if (!this.Preloaded)
                btnSave.Text = l.frmAddNewTrivia_btnAddTrivia;
            else
                btnSave.Text = l.frmAddNewTrivia_btnAddTriviaPreloaded;

            // The cancel caption reuses the settings form's string.
            btnCancel.Text = l.frmSettings_btnCancel;

            btnExportTriviaLibrary.Text = l.frmAddNewTrivia_btnExportToFile;
            btnImportTriviaLibrary.Text = l.frmAddNewTrivia_btnImportFromFile;
            btnImportOTDB.Text = l.frmAddNewTrivia_btnImportFromOTDB;
        }

        /// <summary>
        /// Performs no checks: it only marks the result as accepted and closes the form.
        /// </summary>
        private void ValidateTrivia()
        {
            isValidated = true;
            Close();
        }

        private void BtnAddQuestion_Click(object sender, EventArgs e)
        {
            AddNewQuestion addNewQuestion = new AddNewQuestion(null);
            addNewQuestion.ShowDialog();
            // returnObj is added only when the dialog was not canceled.
            if (!addNewQuestion.Canceled)
            {
                currentLib.QuestionsDB.Add(addNewQuestion.returnObj);

                lbQuestionsDB.DataSource = null;
                lbQuestionsDB.DataSource = this.currentLib.QuestionsDB;
                lbQuestionsDB.DisplayMember = "Content";
            }
        }

        private void BtnAddAnswer_Click(object sender, EventArgs e)
        {
            // Adding an answer needs a selected question; otherwise the click does nothing.
            if (lbQuestionsDB.SelectedIndex >= 0)
            {
                Question q = (Question)lbQuestionsDB.SelectedItem;
                AddNewAnswer answer = new AddNewAnswer(null);
                answer.ShowDialog();
                if (!answer.Canceled)
                {
                    // q is the same object held in currentLib.QuestionsDB, so adding to its
                    // Answers updates the library.
                    q.Answers.Add(answer.returnObj);

                    lbAnswersDB.DataSource = null;
                    lbAnswersDB.DisplayMember = "Content";
                    lbAnswersDB.DataSource = ((Question)lbQuestionsDB.SelectedItem).Answers;
                }
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Name and description reach currentLib only here; typing in the boxes alone does not
            // change the library.
            currentLib.Name = tbTriviaName.Text;
            currentLib.Description = tbTriviaDesc.Text;
            ValidateTrivia();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // The message text and title come from the localization file; only Yes cancels.
            if (MessageBox.Show(Localization.CurrentLanguage.frmAddNewTriviaLibrary_msg_ConfirmCancelation1,
                    Localization.CurrentLanguage.frmAddNewTriviaLibrary_msg_ConfirmCancelation2,
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Canceled = true;
                Close();
            }
        }

        private void BtnEditQuestion_Click(object sender, EventArgs e)
        {
            if (lbQuestionsDB.SelectedIndex > -1)
            {
                // The dialog receives the selected Question itself, so its edits change it in
                // place; the full refresh afterwards runs whether or not the dialog was canceled.
                AddNewQuestion addNewQuestion = new AddNewQuestion((Question)lbQuestionsDB.SelectedItem);
                addNewQuestion.ShowDialog();

                UpdateUIControls();
            }
        }

        private void BtnRemoveQuestion_Click(object sender, EventArgs e)
        {
            if (lbQuestionsDB.SelectedIndex > -1)
            {
                // Removes the question by reference, then a full refresh rebinds both lists.
                currentLib.QuestionsDB.Remove((Question)lbQuestionsDB.SelectedItem);
                UpdateUIControls();
            }
        }

        private void BtnEditAnswer_Click(object sender, EventArgs e)
        {
            if (lbAnswersDB.SelectedIndex > -1)
            {
                // The selected Answer object is passed directly, so edits apply in place; only the
                // answers box is then rebound.
                AddNewAnswer answer = new AddNewAnswer((Answer)lbAnswersDB.SelectedItem);
                answer.ShowDialog();

                UpdateUIControls(2);
            }
        }

        private void BtnRemoveAnswer_Click(object sender, EventArgs e)
        {
            if (lbAnswersDB.SelectedIndex > -1)
            {
                // Find matches the selected question by reference, then the selected answer is
                // removed from that question's Answers.
                this.currentLib.QuestionsDB.Find(x => x == lbQuestionsDB.SelectedItem).Answers.Remove((Answer)lbAnswersDB.SelectedItem);

                UpdateUIControls(2);
            }
        }

        private void LbQuestionsDB_SelectedValueChanged(object sender, EventArgs e)
        {
            // Also runs when the questions box is rebound, which keeps the answers box matched to
            // the current selection.
            lbAnswersDB.DataSource = null;
            lbAnswersDB.DataSource = ((Question)lbQuestionsDB.SelectedItem)?.Answers;
            lbAnswersDB.DisplayMember = "Content";
        }

        private void BtnExportTriviaLibrary_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            // The filter takes the form "description|pattern", so the localized label is joined to
            // the XML pattern.
            saveFile.Filter = Localization.CurrentLanguage.frmTriviaLibExport_Filter + "|*.xml";
            saveFile.Title = Localization.CurrentLanguage.frmTriviaLibExport_Title;
            // The suggested name comes from the text box, for example "History" gives "History
            // Trivia Library".
            saveFile.FileName = this.tbTriviaName.Text + " Trivia Library";

            DialogResult result = saveFile.ShowDialog();

            // Writes only on OK with a non-empty name; FileMode.Create overwrites an existing
            // file.
            if (result == DialogResult.OK && saveFile.FileName != "")
            {
                XmlSerializer xmls = new XmlSerializer(typeof(TriviaLibrary));
                using (FileStream fs = new FileStream(saveFile.FileName, FileMode.Create))
                {
                    using (TextWriter textWriter = new StreamWriter(fs))
                    {
                        // Serializes currentLib as it stands, including all its questions and
                        // answers.
                        xmls.Serialize(textWriter, this.currentLib);
                    }
                }
            }
        }

        private void BtnImportTriviaLibrary_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = Localization.CurrentLanguage.frmTriviaLibImport_Filter + "|*.xml";
            openFile.Title = Localization.CurrentLanguage.frmTriviaLibImport_Title;
            openFile.ShowDialog();

            // A canceled dialog leaves FileName empty, which File.Exists rejects, so nothing is
            // loaded.
            if (File.Exists(openFile.FileName))
            {
                XmlSerializer xmls = new XmlSerializer(typeof(TriviaLibrary));

                try
                {
                    using (FileStream fs = new FileStream(openFile.FileName, FileMode.Open))
                    {
                        // currentLib is replaced only after deserialization succeeds, so a failed
                        // read leaves the current library untouched.
                        this.currentLib = (TriviaLibrary)xmls.Deserialize(fs);
                        fs.Close();
                    }
                }
                catch (InvalidOperationException ex)
                {
                    MessageBox.Show(ex.Message, Localization.CurrentLanguage.msg_ErrorTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ErrorLogger.LogError("AddNewTriviaLibrary::ImportTriviaLibrary() " + ex.Message);
                    return;
                }

                // The imported library replaces the current one entirely, including the name and
                // description shown.
                tbTriviaName.Text = currentLib.Name;
                tbTriviaDesc.Text = currentLib.Description;
                UpdateUIControls();
            }
        }

        private void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // string.Contains is a case-sensitive substring match, so empty search text matches
            // every question.
            List<Question> searchResult = currentLib.QuestionsDB.FindAll(x => x.Content.Contains(tbSearch.Text));

            // The box is bound to a new filtered list, not to QuestionsDB itself.
            lbQuestionsDB.DataSource = searchResult;
        }

        private void btnImportOTDB_Click(object sender, EventArgs e)
        {
            OpenTriviaDBImporter imp = new OpenTriviaDBImporter();
            imp.ShowDialog();

            // Imported questions are appended after the existing ones without any duplicate check.
            if (imp.ImportedLibrary.QuestionsDB.Count > 0)
            {
                currentLib.QuestionsDB.AddRange(imp.ImportedLibrary.QuestionsDB);
                UpdateUIControls();
            }
        }

        private void AddNewTriviaLibrary_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // A help page under the application's startup folder is used first; without it, the
            // online documentation opens instead.
            string helpURI = Application.StartupPath + "/Help/InterfaceTriviaLibrary.html";
            if (File.Exists(helpURI))
            {
                Process.Start(helpURI);
            }
            else
            {
                Process.Start("http://docs.example/MumbleTriviaBot/InterfaceTriviaLibrary/");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only the base disposal takes effect.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, positions and wires every control and event handler; the texts set here are
        /// defaults that ApplyLocalization replaces on Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddNewTriviaLibrary));
            this.lblTriviaLibName = new Label();
            this.lblTriviaLibDesc = new Label();
            this.tbTriviaName = new TextBox();
            this.tbTriviaDesc = new TextBox();
            this.lblQuestionsDB = new Label();
            this.lbQuestionsDB = new ListBox();
            this.lblAnswersDB = new Label();
            this.lbAnswersDB = new ListBox();
            this.tbSearch = new TextBox();
            this.lblFind = new Label();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.btnAddAnswer = new Button();
            this.btnEditAnswer = new Button();
            this.btnRemoveAnswer = new Button();
            this.btnRemoveQuestion = new Button();
            this.btnEditQuestion = new Button();
            this.btnAddQuestion = new Button();
            this.btnExportTriviaLibrary = new Button();
            this.btnImportTriviaLibrary = new Button();
            this.btnImportOTDB = new Button();
            this.SuspendLayout();
            // 
            // lblTriviaLibName
            // 
            this.lblTriviaLibName.Location = new Point(12, 272);
            this.lblTriviaLibName.Name = "lblTriviaLibName";
            this.lblTriviaLibName.Size = new Size(70, 13);
            this.lblTriviaLibName.TabIndex = 0;
            this.lblTriviaLibName.Text = "Trivia Name :";
            this.lblTriviaLibName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTriviaLibDesc
            // 
            this.lblTriviaLibDesc.Location = new Point(16, 298);
            this.lblTriviaLibDesc.Name = "lblTriviaLibDesc";
            this.lblTriviaLibDesc.Size = new Size(66, 13);
            this.lblTriviaLibDesc.TabIndex = 1;
            this.lblTriviaLibDesc.Text = "Description :";
            this.lblTriviaLibDesc.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbTriviaName
            // 
            this.tbTriviaName.Location = new Point(88, 269);
            this.tbTriviaName.Name = "tbTriviaName";
            this.tbTriviaName.Size = new Size(264, 20);
            this.tbTriviaName.TabIndex = 2;
            // 
            // tbTriviaDesc
            // 
            this.tbTriviaDesc.Location = new Point(88, 295);
            this.tbTriviaDesc.Name = "tbTriviaDesc";
            this.tbTriviaDesc.Size = new Size(264, 20);
            this.tbTriviaDesc.TabIndex = 3;
            // 
            // lblQuestionsDB
            // 
            this.lblQuestionsDB.AutoSize = true;
            this.lblQuestionsDB.BackColor = SystemColors.Control;
            this.lblQuestionsDB.ForeColor = SystemColors.Highlight;
            this.lblQuestionsDB.Location = new Point(138, 14);
            this.lblQuestionsDB.Name = "lblQuestionsDB";
            this.lblQuestionsDB.Size = new Size(103, 13);
            this.lblQuestionsDB.TabIndex = 4;
            this.lblQuestionsDB.Text = "Questions Database";
            // 
            // lbQuestionsDB
            // 
            this.lbQuestionsDB.FormattingEnabled = true;
            this.lbQuestionsDB.HorizontalScrollbar = true;
            this.lbQuestionsDB.Location = new Point(12, 30);
            this.lbQuestionsDB.Name = "lbQuestionsDB";
            this.lbQuestionsDB.Size = new Size(422, 186);
            this.lbQuestionsDB.Sorted = true;
            this.lbQuestionsDB.TabIndex = 5;
            this.lbQuestionsDB.SelectedValueChanged += new EventHandler(this.LbQuestionsDB_SelectedValueChanged);
            // 
            // lblAnswersDB
            // 
            this.lblAnswersDB.AutoSize = true;
            this.lblAnswersDB.BackColor = SystemColors.Control;
            this.lblAnswersDB.ForeColor = SystemColors.Highlight;
            this.lblAnswersDB.Location = new Point(541, 14);
            this.lblAnswersDB.Name = "lblAnswersDB";
            this.lblAnswersDB.Size = new Size(47, 13);
            this.lblAnswersDB.TabIndex = 6;
            this.lblAnswersDB.Text = "Answers";
            // 
            // lbAnswersDB
            // 
            this.lbAnswersDB.FormattingEnabled = true;
            this.lbAnswersDB.Location = new Point(449, 30);
            this.lbAnswersDB.Name = "lbAnswersDB";
            this.lbAnswersDB.Size = new Size(237, 186);
            this.lbAnswersDB.TabIndex = 7;
            // 
            // tbSearch
            // 
            this.tbSearch.Location = new Point(48, 222);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new Size(142, 20);
            this.tbSearch.TabIndex = 9;
            this.tbSearch.TextChanged += new EventHandler(this.tbSearch_TextChanged);
            // 
            // lblFind
            // 
            this.lblFind.Location = new Point(3, 225);
            this.lblFind.Name = "lblFind";
            this.lblFind.Size = new Size(39, 13);
            this.lblFind.TabIndex = 8;
            this.lblFind.Text = "Find :";
            this.lblFind.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.AntiqueWhite;
            this.btnSave.FlatStyle = FlatStyle.Popup;
            this.btnSave.Location = new Point(359, 269);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(60, 20);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Add";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.BtnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.AntiqueWhite;
            this.btnCancel.FlatStyle = FlatStyle.Popup;
            this.btnCancel.Location = new Point(359, 295);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(60, 20);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.BtnCancel_Click);
            // 
            // btnAddAnswer
            // 
            this.btnAddAnswer.FlatStyle = FlatStyle.Popup;
            this.btnAddAnswer.Location = new Point(449, 220);
            this.btnAddAnswer.Name = "btnAddAnswer";
            this.btnAddAnswer.Size = new Size(75, 23);
            this.btnAddAnswer.TabIndex = 12;
            this.btnAddAnswer.Text = "Add";
            this.btnAddAnswer.UseVisualStyleBackColor = true;
            this.btnAddAnswer.Click += new EventHandler(this.BtnAddAnswer_Click);
            // 
            // btnEditAnswer
            // 
            this.btnEditAnswer.FlatStyle = FlatStyle.Popup;
            this.btnEditAnswer.Location = new Point(530, 220);
            this.btnEditAnswer.Name = "btnEditAnswer";
            this.btnEditAnswer.Size = new Size(75, 23);
            this.btnEditAnswer.TabIndex = 13;
            this.btnEditAnswer.Text = "Edit";
            this.btnEditAnswer.UseVisualStyleBackColor = true;
            this.btnEditAnswer.Click += new EventHandler(this.BtnEditAnswer_Click);
            // 
            // btnRemoveAnswer
            // 
            this.btnRemoveAnswer.FlatStyle = FlatStyle.Popup;
            this.btnRemoveAnswer.Location = new Point(611, 220);
            this.btnRemoveAnswer.Name = "btnRemoveAnswer";
            this.btnRemoveAnswer.Size = new Size(75, 23);
            this.btnRemoveAnswer.TabIndex = 14;
            this.btnRemoveAnswer.Text = "Remove";
            this.btnRemoveAnswer.UseVisualStyleBackColor = true;
            this.btnRemoveAnswer.Click += new EventHandler(this.BtnRemoveAnswer_Click);
            // 
            // btnRemoveQuestion
            // 
            this.btnRemoveQuestion.FlatStyle = FlatStyle.Popup;
            this.btnRemoveQuestion.Location = new Point(358, 220);
            this.btnRemoveQuestion.Name = "btnRemoveQuestion";
            this.btnRemoveQuestion.Size = new Size(76, 23);
            this.btnRemoveQuestion.TabIndex = 17;
            this.btnRemoveQuestion.Text = "Remove";
            this.btnRemoveQuestion.UseVisualStyleBackColor = true;
            this.btnRemoveQuestion.Click += new EventHandler(this.BtnRemoveQuestion_Click);
            // 
            // btnEditQuestion
            // 
            this.btnEditQuestion.FlatStyle = FlatStyle.Popup;
            this.btnEditQuestion.Location = new Point(277, 220);
            this.btnEditQuestion.Name = "btnEditQuestion";
            this.btnEditQuestion.Size = new Size(75, 23);
            this.btnEditQuestion.TabIndex = 16;
            this.btnEditQuestion.Text = "Edit";
            this.btnEditQuestion.UseVisualStyleBackColor = true;
            this.btnEditQuestion.Click += new EventHandler(this.BtnEditQuestion_Click);
            // 
            // btnAddQuestion
            // 
            this.btnAddQuestion.FlatStyle = FlatStyle.Popup;
            this.btnAddQuestion.Location = new Point(196, 220);
            this.btnAddQuestion.Name = "btnAddQuestion";
            this.btnAddQuestion.Size = new Size(75, 23);
            this.btnAddQuestion.TabIndex = 15;
            this.btnAddQuestion.Text = "Add";
            this.btnAddQuestion.UseVisualStyleBackColor = true;
            this.btnAddQuestion.Click += new EventHandler(this.BtnAddQuestion_Click);
            // 
            // btnExportTriviaLibrary
            // 
            this.btnExportTriviaLibrary.FlatStyle = FlatStyle.Popup;
            this.btnExportTriviaLibrary.Location = new Point(508, 294);
            this.btnExportTriviaLibrary.Name = "btnExportTriviaLibrary";
            this.btnExportTriviaLibrary.Size = new Size(86, 20);
            this.btnExportTriviaLibrary.TabIndex = 18;
            this.btnExportTriviaLibrary.Text = "Export to File";
            this.btnExportTriviaLibrary.UseVisualStyleBackColor = true;
            this.btnExportTriviaLibrary.Click += new EventHandler(this.BtnExportTriviaLibrary_Click);
            // 
            // btnImportTriviaLibrary
            // 
            this.btnImportTriviaLibrary.FlatStyle = FlatStyle.Popup;
            this.btnImportTriviaLibrary.Location = new Point(600, 294);
            this.btnImportTriviaLibrary.Name = "btnImportTriviaLibrary";
            this.btnImportTriviaLibrary.Size = new Size(86, 20);
            this.btnImportTriviaLibrary.TabIndex = 19;
            this.btnImportTriviaLibrary.Text = "Import from File";
            this.btnImportTriviaLibrary.UseVisualStyleBackColor = true;
            this.btnImportTriviaLibrary.Click += new EventHandler(this.BtnImportTriviaLibrary_Click);
            // 
            // btnImportOTDB
            // 
            this.btnImportOTDB.BackColor = Color.NavajoWhite;
            this.btnImportOTDB.FlatStyle = FlatStyle.Popup;
            this.btnImportOTDB.Location = new Point(508, 268);
            this.btnImportOTDB.Name = "btnImportOTDB";
            this.btnImportOTDB.Size = new Size(178, 20);
            this.btnImportOTDB.TabIndex = 20;
            this.btnImportOTDB.Text = "Import from Open Trivia DB";
            this.btnImportOTDB.UseVisualStyleBackColor = false;
            this.btnImportOTDB.Click += new EventHandler(this.btnImportOTDB_Click);
            // 
            // AddNewTriviaLibrary
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(699, 337);
            this.Controls.Add(this.btnImportOTDB);
            this.Controls.Add(this.btnImportTriviaLibrary);
            this.Controls.Add(this.btnExportTriviaLibrary);
            this.Controls.Add(this.btnRemoveQuestion);
            this.Controls.Add(this.btnEditQuestion);
            this.Controls.Add(this.btnAddQuestion);
            this.Controls.Add(this.btnRemoveAnswer);
            this.Controls.Add(this.btnEditAnswer);
            this.Controls.Add(this.btnAddAnswer);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.lblFind);
            this.Controls.Add(this.lbAnswersDB);
            this.Controls.Add(this.lblAnswersDB);
            this.Controls.Add(this.lbQuestionsDB);
            this.Controls.Add(this.lblQuestionsDB);
            this.Controls.Add(this.tbTriviaDesc);
            this.Controls.Add(this.tbTriviaName);
            this.Controls.Add(this.lblTriviaLibDesc);
            this.Controls.Add(this.lblTriviaLibName);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNewTriviaLibrary";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Modify Trivia Library";
            this.HelpButtonClicked += new CancelEventHandler(this.AddNewTriviaLibrary_HelpButtonClicked);
            this.Load += new EventHandler(this.AddNewTriviaLibrary_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components = null;
        private Label lblTriviaLibName;
        private Label lblTriviaLibDesc;
        private TextBox tbTriviaName;
        private TextBox tbTriviaDesc;
        private Label lblQuestionsDB;
        private ListBox lbQuestionsDB;
        private Label lblAnswersDB;
        private ListBox lbAnswersDB;
        private TextBox tbSearch;
        private Label lblFind;
        private Button btnSave;
        private Button btnCancel;
        private Button btnAddAnswer;
        private Button btnEditAnswer;
        private Button btnRemoveAnswer;
        private Button btnRemoveQuestion;
        private Button btnEditQuestion;
        private Button btnAddQuestion;
        private Button btnExportTriviaLibrary;
        private Button btnImportTriviaLibrary;
        private Button btnImportOTDB;
    }
}
