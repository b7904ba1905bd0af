/*
 * These tests drive the trivia library editor through its WinForms dialogs, then check what the
 * main window lists and what storage holds after reloading from disk. Each dialog's handler is
 * queued with UI.OnNextForm before the button that opens it is clicked, so it is waiting when that
 * form appears. The first test builds, edits, searches, enables and removes a library. The second
 * exports a library to a file, imports files back, and refuses one that holds no library. Both
 * start from UI.FreshStorage.
 */
using MumbleTriviaBot.Core;
using MumbleTriviaBot.Data;
using MumbleTriviaBot.Forms;
using MumbleTriviaBot.Forms.TriviaEditor;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace MumbleTriviaBot.Tests
{
    public class TriviaEditorTests
    {
        /// <summary>
        /// Fills in the question dialog and confirms it, then opens it from the editor. The combo
        /// index is the enum value cast to int, so the combo's items must follow the order of
        /// Question.QuestionType.
        /// </summary>
        static void AddQuestion(AddNewTriviaLibrary editor, string text, Question.QuestionType type)
        {
            UI.OnNextForm<AddNewQuestion>(dialog =>
            {
                UI.Field<TextBox>(dialog, "tbQuestion").Text = text;
                UI.Field<ComboBox>(dialog, "cbType").SelectedIndex = (int)type;
                UI.Click(dialog, "btnAdd");
            });
            UI.Click(editor, "btnAddQuestion");
        }

        /// <summary>
        /// Same pattern as AddQuestion: rbYes marks the answer correct and rbNo marks it wrong. The
        /// answer goes to whichever question is selected in the editor at the time.
        /// </summary>
        static void AddAnswer(AddNewTriviaLibrary editor, string text, bool correct)
        {
            UI.OnNextForm<AddNewAnswer>(dialog =>
            {
                UI.Field<TextBox>(dialog, "tbAnswer").Text = text;
                UI.Field<RadioButton>(dialog, correct ? "rbYes" : "rbNo").Checked = true;
                UI.Click(dialog, "btnAdd");
            });
            UI.Click(editor, "btnAddAnswer");
        }

        /// <summary>
        /// Matches by displayed text through GetItemText. Single throws if no item or more than one
        /// item shows that text, so the texts used in these tests must be distinct.
        /// </summary>
        static void Select(ListBox list, string content) =>
            list.SelectedItem = list.Items.Cast<object>().Single(item => list.GetItemText(item) == content);

        [Fact]
        public void A_library_built_with_the_dialogs_is_saved_enabled_and_removed()
        {
            UI.FreshStorage();
            // A stored library without a name is not listed, and the listed ones still stand for themselves.
            Storage.TriviaLibrary.LocalLibraries.Add(new TriviaLibrary());
            frmMain main = UI.ShowMain();
            // It starts at -1, so if the editor handler never ran, the assertion below fails.
            int found = -1;
            UI.OnNextForm<AddNewTriviaLibrary>(editor =>
            {
                ListBox questions = UI.Field<ListBox>(editor, "lbQuestionsDB"), answers = UI.Field<ListBox>(editor, "lbAnswersDB");
                AddQuestion(editor, "Which is the capital of France?", Question.QuestionType.MultipleChoice);
                AddQuestion(editor, "Spell cat", Question.QuestionType.LiteralStringAnswer);
                AddQuestion(editor, "To be removed", Question.QuestionType.ProximityAnswer);
                Select(questions, "To be removed");
                UI.Click(editor, "btnRemoveQuestion");
                Select(questions, "Spell cat");
                // Only the text is changed in the edit dialog, so the question keeps the
                // LiteralStringAnswer type that the saved-data check expects.
                UI.OnNextForm<AddNewQuestion>(dialog =>
                {
                    UI.Field<TextBox>(dialog, "tbQuestion").Text = "Spell dog";
                    UI.Click(dialog, "btnAdd");
                });
                UI.Click(editor, "btnEditQuestion");
                Select(questions, "Spell dog");
                AddAnswer(editor, "dog", true);

                Select(questions, "Which is the capital of France?");
                AddAnswer(editor, "Paris", true);
                AddAnswer(editor, "Rome", false);
                AddAnswer(editor, "Berlin", false);
                Select(answers, "Rome");
                // Only the text is replaced, so Madrid keeps Rome's "incorrect" flag and is saved
                // with a minus sign.
                UI.OnNextForm<AddNewAnswer>(dialog =>
                {
                    UI.Field<TextBox>(dialog, "tbAnswer").Text = "Madrid";
                    UI.Click(dialog, "btnAdd");
                });
                UI.Click(editor, "btnEditAnswer");
                Select(answers, "Berlin");
                UI.Click(editor, "btnRemoveAnswer");

                // Typing in the search box filters the question list. Of the two remaining
                // questions, only "Spell dog" contains "dog", so the count is taken while the
                // filter is active.
                UI.Field<TextBox>(editor, "tbSearch").Text = "dog";
                found = questions.Items.Count;
                UI.Field<TextBox>(editor, "tbTriviaName").Text = "Mixed";
                UI.Click(editor, "btnSave");
            });
            UI.Click(main, "btnAddNewTrivia");

            Assert.Equal(1, found);
            CheckedListBox libraries = UI.Field<CheckedListBox>(main, "lbTriviaLibrary");
            // The unnamed library stored at index 0 is skipped, so list row 0 corresponds to
            // storage index 1.
            Assert.Equal(new[] { "Mixed" }, libraries.Items.Cast<string>());
            libraries.SelectedIndex = 0;
            libraries.SetItemChecked(0, true);
            Assert.True(Storage.TriviaLibrary.LocalLibraries[1].isEnabled);

            // Reloading from disk proves that the library was persisted and not just kept in
            // memory. The results are sorted because question order is not part of the check. Each
            // answer is marked + for correct and - for wrong.
            Storage.TriviaLibrary.LoadLocalTrivias();
            TriviaLibrary saved = Storage.TriviaLibrary.LocalLibraries[1];
            Assert.Equal(new[] { "Spell dog LiteralStringAnswer dog+", "Which is the capital of France? MultipleChoice Paris+ Madrid-" },
                saved.QuestionsDB.Select(q => q.Content + " " + q.Type + string.Concat(q.Answers.Select(a => " " + a.Content + (a.Correct ? "+" : "-")))).OrderBy(x => x));

            libraries.SelectedIndex = 0;
            string asked = null;
            // Captures the confirmation text and answers the box with YesClick, so the removal
            // goes ahead.
            UI.OnNextMessageBox(text => asked = text, "YesClick");
            UI.Click(main, "btnRemoveTrivia");
            Assert.Equal("Do you really want to remove Mixed ?", asked);
            Assert.Empty(libraries.Items);
            Storage.TriviaLibrary.LoadLocalTrivias();
            // Only the unnamed library is left on disk after the removal.
            Assert.Null(Storage.TriviaLibrary.LocalLibraries.Single().Name);
            main.Close();
        }

        [Fact]
        public void A_library_exported_to_a_file_imports_with_its_name_and_description()
        {
            UI.FreshStorage();
            TriviaLibrary capitals = UI.Library("Capitals", Question.QuestionType.MultipleChoice, "Which is the capital of France?", "Paris", "Rome");
            capitals.Description = "European capitals";
            Storage.TriviaLibrary.LocalLibraries.Add(new TriviaLibrary { Description = "No name" });
            Storage.TriviaLibrary.LocalLibraries.Add(capitals);
            frmMain main = UI.ShowMain();
            CheckedListBox libraries = UI.Field<CheckedListBox>(main, "lbTriviaLibrary");
            // Guid names keep the temp files unique. The second file holds a library named Empty
            // that has no questions.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"), empty = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            string servers = Path.Combine(UI.Dir, "servers.xml"), refused = null;
            // Writes servers.xml under UI.Dir, giving the import a real XML file that is not a
            // library.
            Storage.SaveServers();
            using (var stream = File.Create(empty))
                new XmlSerializer(typeof(TriviaLibrary)).Serialize(stream, new TriviaLibrary { Name = "Empty" });
            libraries.SelectedIndex = 0;
            UI.OnNextForm<AddNewTriviaLibrary>(editor =>
            {
                // The export runs before the edits below, so the file keeps the name Capitals, its
                // description and its only question.
                UI.OnNextFileDialog(file);
                UI.Click(editor, "btnExportTriviaLibrary");
                UI.Field<TextBox>(editor, "tbTriviaName").Text = "Capitals of Europe";
                UI.Field<TextBox>(editor, "tbTriviaDesc").Text = "";
                UI.Field<ListBox>(editor, "lbQuestionsDB").SelectedIndex = 0;
                UI.Click(editor, "btnRemoveQuestion");
                UI.Click(editor, "btnSave");
            });
            // The button name starts with a capital B, as it is spelled on the form.
            UI.Click(main, "BtnEditTrivia");
            Assert.Equal(new[] { "Capitals of Europe" }, libraries.Items.Cast<string>());

            // Imported into the library being edited, the file's library replaces it.
            libraries.SelectedIndex = 0;
            UI.OnNextForm<AddNewTriviaLibrary>(editor =>
            {
                UI.OnNextFileDialog(file);
                UI.Click(editor, "btnImportTriviaLibrary");
                // Saving after the import restores the name Capitals and the description "European
                // capitals" from the file.
                UI.Click(editor, "btnSave");
            });
            UI.Click(main, "BtnEditTrivia");

            // A file that holds no library is refused; one with no questions leaves none of the earlier ones in the list.
            int listed = -1;
            UI.OnNextForm<AddNewTriviaLibrary>(editor =>
            {
                UI.OnNextFileDialog(servers);
                // The captured message text is asserted non-null below, showing that the servers
                // file was refused.
                UI.OnNextMessageBox(text => refused = text);
                UI.Click(editor, "btnImportTriviaLibrary");
                UI.OnNextFileDialog(file);
                UI.Click(editor, "btnImportTriviaLibrary");
                // The Empty library is imported last, so its name and empty question list are what
                // get saved, and the list shows none of the question imported from the first file.
                UI.OnNextFileDialog(empty);
                UI.Click(editor, "btnImportTriviaLibrary");
                listed = UI.Field<ListBox>(editor, "lbQuestionsDB").Items.Count;
                UI.Click(editor, "btnSave");
            });
            UI.Click(main, "btnAddNewTrivia");
            File.Delete(file);
            File.Delete(empty);

            Assert.NotNull(refused);
            Assert.Equal(0, listed);
            Storage.TriviaLibrary.LoadLocalTrivias();
            // The new library is appended after the existing two as "Empty " with a blank
            // description, and the earlier edits to Capitals are gone.
            Assert.Equal(new[] { " No name", "Capitals European capitals", "Empty " }, Storage.TriviaLibrary.LocalLibraries.Select(x => x.Name + " " + x.Description));
            Question question = Storage.TriviaLibrary.LocalLibraries[1].QuestionsDB.Single();
            Assert.Equal("Which is the capital of France?", question.Content);
            // Both answers survive because they were exported before the question was removed in
            // the editor.
            Assert.Equal(new[] { "Paris True", "Rome False" }, question.Answers.Select(a => a.Content + " " + a.Correct));
            Assert.Empty(Storage.TriviaLibrary.LocalLibraries[2].QuestionsDB);
            main.Close();
        }
    }
}
