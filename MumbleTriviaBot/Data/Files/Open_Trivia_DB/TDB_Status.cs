/*
 * Question counts split into pending, verified and rejected. They are given once overall and once
 * for each category, keyed by integer id, and both use the nested Overall type.
 */
using System.Collections.Generic;

namespace MumbleTriviaBot.Data.Files.Open_Trivia_DB
{
    public class TDB_Status
    {
        public class Overall
        {
            public string id { get; set; }
            public int total_num_of_questions { get; set; }
            public int total_num_of_pending_questions { get; set; }
            public int total_num_of_verified_questions { get; set; }
            public int total_num_of_rejected_questions { get; set; }
        }

        public Overall overall { get; set; }
        public Dictionary<int,Overall> categories { get; set; }
    }
}
