using MumbleTriviaBot.Core;
using MumbleTriviaBot.Data;
using MumbleTriviaBot.Forms;
using MumbleTriviaBot.Forms.TriviaEditor;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MumbleTriviaBot.Tests
{
    public class TriviaEditorTests
    {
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

        static void Select(ListBox list, string content) =>
            list.SelectedItem = list.Items.Cast<object>().Single(item => list.GetItemText(item) == content);

        [Fact]
        public void A_library_built_with_the_dialogs_is_saved_enabled_and_removed()
        {
            UI.FreshStorage();
            frmMain main = UI.ShowMain();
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
                UI.OnNextForm<AddNewAnswer>(dialog =>
                {
                    UI.Field<TextBox>(dialog, "tbAnswer").Text = "Madrid";
                    UI.Click(dialog, "btnAdd");
                });
                UI.Click(editor, "btnEditAnswer");
                Select(answers, "Berlin");
                UI.Click(editor, "btnRemoveAnswer");

                UI.Field<TextBox>(editor, "tbSearch").Text = "dog";
                found = questions.Items.Count;
                UI.Field<TextBox>(editor, "tbTriviaName").Text = "Mixed";
                UI.Click(editor, "btnSave");
            });
            UI.Click(main, "btnAddNewTrivia");

            Assert.Equal(1, found);
            CheckedListBox libraries = UI.Field<CheckedListBox>(main, "lbTriviaLibrary");
            Assert.Equal(new[] { "Mixed" }, libraries.Items.Cast<string>());
            libraries.SelectedIndex = 0;
            libraries.SetItemChecked(0, true);
            Assert.True(Storage.TriviaLibrary.LocalLibraries[0].isEnabled);

            Storage.TriviaLibrary.LoadLocalTrivias();
            TriviaLibrary saved = Storage.TriviaLibrary.LocalLibraries.Single();
            Assert.Equal(new[] { "Spell dog LiteralStringAnswer dog+", "Which is the capital of France? MultipleChoice Paris+ Madrid-" },
                saved.QuestionsDB.Select(q => q.Content + " " + q.Type + string.Concat(q.Answers.Select(a => " " + a.Content + (a.Correct ? "+" : "-")))).OrderBy(x => x));

            libraries.SelectedIndex = 0;
            string asked = null;
            UI.OnNextMessageBox(text => asked = text, "YesClick");
            UI.Click(main, "btnRemoveTrivia");
            Assert.Equal("Do you really want to remove Mixed ?", asked);
            Assert.Empty(libraries.Items);
            Storage.TriviaLibrary.LoadLocalTrivias();
            Assert.Empty(Storage.TriviaLibrary.LocalLibraries);
            main.Close();
        }

        [Fact]
        public void A_library_edited_and_exported_to_a_file_imports_into_a_new_library()
        {
            UI.FreshStorage();
            Storage.TriviaLibrary.LocalLibraries.Add(UI.Library("Capitals", Question.QuestionType.MultipleChoice, "Which is the capital of France?", "Paris", "Rome"));
            frmMain main = UI.ShowMain();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            UI.Field<CheckedListBox>(main, "lbTriviaLibrary").SelectedIndex = 0;
            UI.OnNextForm<AddNewTriviaLibrary>(editor =>
            {
                UI.OnNextFileDialog(file);
                UI.Click(editor, "btnExportTriviaLibrary");
                UI.Field<TextBox>(editor, "tbTriviaName").Text = "Capitals of Europe";
                UI.Click(editor, "btnSave");
            });
            UI.Click(main, "BtnEditTrivia");
            Assert.Equal(new[] { "Capitals of Europe" }, UI.Field<CheckedListBox>(main, "lbTriviaLibrary").Items.Cast<string>());
            UI.OnNextForm<AddNewTriviaLibrary>(editor =>
            {
                UI.OnNextFileDialog(file);
                UI.Click(editor, "btnImportTriviaLibrary");
                UI.Field<TextBox>(editor, "tbTriviaName").Text = "Imported";
                UI.Click(editor, "btnSave");
            });
            UI.Click(main, "btnAddNewTrivia");
            File.Delete(file);

            Storage.TriviaLibrary.LoadLocalTrivias();
            TriviaLibrary imported = Storage.TriviaLibrary.LocalLibraries.Single(x => x.Name == "Imported");
            Question question = imported.QuestionsDB.Single();
            Assert.Equal("Which is the capital of France?", question.Content);
            Assert.Equal(new[] { "Paris True", "Rome False" }, question.Answers.Select(a => a.Content + " " + a.Correct));
            main.Close();
        }
    }
}
