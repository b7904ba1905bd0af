/*
 * A response code plus a list of results; each result holds the question text, one correct answer
 * and the incorrect answers, with category, type and difficulty kept as strings.
 */
using System.Collections.Generic;

namespace MumbleTriviaBot.Data.Files.Open_Trivia_DB
{
    public class TDB_TriviaLibrary
    {
        public class Result
        {
            public string category { get; set; }
            public string type { get; set; }
            public string difficulty { get; set; }
            public string question { get; set; }
            public string correct_answer { get; set; }
            public List<string> incorrect_answers { get; set; }
        }

        public int response_code { get; set; }
        public List<Result> results { get; set; }
    }
}
