/*
 * Tests the Open Trivia DB importer dialog by rewriting its private URL fields to point at a local
 * HTTP service or at an unreachable address. The modal dialog is driven from OnNextForm callbacks
 * that run inside ShowDialog's loop. Values seen there are captured into locals and asserted only
 * after ShowDialog returns. Message boxes raised by each import are answered by handlers set just
 * before each click. The first test covers status, counts, categories, repeated imports and
 * session-token handling, then plays one imported question through a bot session. The second test
 * covers a service unreachable at opening and one lost before importing.
 */
using MumbleTriviaBot.Core;
using MumbleTriviaBot.Data;
using MumbleTriviaBot.Forms.TriviaEditor;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace MumbleTriviaBot.Tests
{
    public class ImporterTests
    {
        /// <summary>The importer with its own URL fields pointed from opentdb.com at the given service.</summary>
        static OpenTriviaDBImporter Importer(string service)
        {
            // The URLs are rewritten before ShowDialog because the dialog reads the service status
            // as soon as it opens, which the callbacks then read.
            var importer = new OpenTriviaDBImporter();
            foreach (string field in new[] { "API_URL", "API_Categories", "API_GlobalQuestionCnt", "API_RequestSessionToken", "API_ResetSessionToken" })
            {
                var info = typeof(OpenTriviaDBImporter).GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // Each URL keeps its path and query, and only the host part before them is swapped
                // for the given service.
                info.SetValue(importer, ((string)info.GetValue(importer)).Replace("https://opentdb.com/", service));
            }
            return importer;
        }

        [Fact]
        public void Questions_imported_by_category_and_difficulty_come_with_their_answers_and_play_as_multiple_choice()
        {
            UI.FreshStorage();
            OpenTriviaDBImporter importer = Importer(Services.OpenTriviaDB);
            string status = null, total = null, categoryCount = null, refused = null;
            bool stayedOpen = false;
            string[] categories = null;
            var messages = new List<string>();
            UI.OnNextForm<OpenTriviaDBImporter>(form =>
            {
                status = UI.Field<Label>(form, "lblTDBStatus").Text;
                total = UI.Field<Label>(form, "lblTotalQuestion").Text;
                ComboBox category = UI.Field<ComboBox>(form, "cbCategory");
                categories = category.Items.Cast<string>().ToArray();
                // Index 0 is "Any Category", so index 1 selects General Knowledge, whose question
                // count fills the label read next.
                category.SelectedIndex = 1;
                categoryCount = UI.Field<Label>(form, "lblSelectedCategoryQuestionCnt").Text;
                // Index 1 is easy, as the assertions on the imported questions confirm.
                UI.Field<ComboBox>(form, "cbDifficulty").SelectedIndex = 1;
                UI.Field<NumericUpDown>(form, "numNumOfQuestions").Value = 5;
                // With this checked the dialog stays open after each import, so the loop can click
                // four times; with it unchecked, the final successful import closes the dialog.
                UI.Field<CheckBox>(form, "chkTDBImporterImportMultiple").Checked = true;
                // The third import finds the token spent (all 10 easy questions given): it is reset and the questions asked for again.
                // The fourth comes with a token that has expired: a new one is requested and the questions asked for again.
                for (int i = 0; i < 4; i++)
                {
                    if (i == 3) Storage.OpenTriviaDB_SessionToken = "expired";
                    // Each import reports its result in a message box, and the texts are collected
                    // for the running totals.
                    UI.OnNextMessageBox(messages.Add);
                    UI.Click(form, "btnImport");
                }
                UI.Field<CheckBox>(form, "chkTDBImporterImportMultiple").Checked = false;
                // More questions than the service has: nothing is imported, the importer says so and stays open.
                UI.Field<NumericUpDown>(form, "numNumOfQuestions").Value = 50;
                UI.OnNextMessageBox(text => refused = text);
                UI.Click(form, "btnImport");
                // Visible is read right after the refused click, before anything else can close
                // the dialog.
                stayedOpen = form.Visible;
                UI.Field<NumericUpDown>(form, "numNumOfQuestions").Value = 5;
                UI.Click(form, "btnImport");
            });
            // ShowDialog blocks until the final import closes the dialog.
            importer.ShowDialog();

            Assert.Equal("Online", status);
            Assert.Equal("24", total);
            Assert.Equal(new[] { "Any Category", "General Knowledge", "Science & Nature", "Geography" }, categories);
            Assert.Equal("13", categoryCount);
            // The running totals 5, 10, 15 and 20 show that each of the four imports added five
            // questions.
            Assert.Equal(new[] { "5", "10", "15", "20" }, messages.Select(m => Regex.Match(m, @"Library now has (\d+) questions").Groups[1].Value));
            Assert.Equal("Open Trivia DB returned no questions for this query. Nothing was imported.", refused);
            Assert.True(stayedOpen);
            Assert.False(importer.Visible);

            List<Question> imported = importer.ImportedLibrary.QuestionsDB;
            // The path climbs from the test output folder to the service's question file and keeps
            // "question answer" pairs for easy General Knowledge.
            var easyGeneralKnowledge = JObject.Parse(File.ReadAllText(Path.Combine(UI.Dir, "../../../../../stubs/opentdb/questions.json")))["questions"]
                .Where(q => (int)q["category"] == 1 && (string)q["difficulty"] == "easy").Select(q => q["question"] + " " + q["correct_answer"]);
            Assert.Equal(25, imported.Count);
            // Twenty-five questions hold only ten distinct texts, because the reset token hands
            // the same easy set out again.
            Assert.Equal(10, imported.Select(q => q.Content).Distinct().Count());
            Assert.All(imported, q =>
            {
                Assert.Contains(q.Content + " " + q.Answers[0].Content, easyGeneralKnowledge);
                Assert.Equal(Question.QuestionType.MultipleChoice, q.Type);
                // The correct answer is stored first, followed by three incorrect ones.
                Assert.Equal(new[] { true, false, false, false }, q.Answers.Select(a => a.Correct));
            });

            var library = new TriviaLibrary { Name = "Imported", isEnabled = true };
            library.QuestionsDB.Add(imported[0]);
            using (var s = new BotSession(library))
            {
                s.Say("!start", "0. Imported");
                // With shuffling off, option 4 is the last stored answer, and "1" is the correct
                // one.
                s.Say("0", "4. " + imported[0].Answers[3].Content);
                s.Say("1", "You can start a new game using !start");
                Assert.Contains("That answer is correct, player!", s.Player.Heard);
            }
        }

        [Fact]
        public void With_the_service_unreachable_the_importer_says_so_and_imports_nothing()
        {
            UI.FreshStorage();
            // Nothing answers at this address, so the status check fails when the dialog opens.
            OpenTriviaDBImporter importer = Importer("http://127.0.0.1:9/");
            string status = null;
            bool canImport = true;
            UI.OnNextForm<OpenTriviaDBImporter>(form =>
            {
                status = UI.Field<Label>(form, "lblTDBStatus").Text;
                canImport = UI.Field<Button>(form, "btnImport").Enabled;
                // The callback closes the form itself so that ShowDialog returns.
                form.Close();
            });
            importer.ShowDialog();

            Assert.Equal("Offline", status);
            Assert.False(canImport);
            Assert.Contains("OTDBImporter::GetServiceStatus()", File.ReadAllLines(Path.Combine(UI.Dir, "Logs", "ApplicationLog.txt")).Last());

            // Lost between opening and importing: the importer says so and stays open.
            importer = Importer(Services.OpenTriviaDB);
            string shown = null;
            bool stayedOpen = false;
            UI.OnNextForm<OpenTriviaDBImporter>(form =>
            {
                // Redirecting API_URL after opening makes only the question request fail.
                typeof(OpenTriviaDBImporter).GetField("API_URL", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, "http://127.0.0.1:9/api.php?");
                UI.OnNextMessageBox(text => shown = text);
                UI.Click(form, "btnImport");
                stayedOpen = form.Visible;
                form.Close();
            });
            importer.ShowDialog();

            Assert.NotNull(shown);
            Assert.True(stayedOpen);
            Assert.Empty(importer.ImportedLibrary.QuestionsDB);
            Assert.Contains("OTDBImporter::GetTrivia()", File.ReadAllLines(Path.Combine(UI.Dir, "Logs", "ApplicationLog.txt")).Last());
        }
    }
}
