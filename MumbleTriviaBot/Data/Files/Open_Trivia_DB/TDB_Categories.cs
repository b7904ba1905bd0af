/*
 * Response shape for a category list: each entry under trivia_categories pairs a numeric id with a
 * name.
 */
using System.Collections.Generic;

namespace MumbleTriviaBot.Data.Files.Open_Trivia_DB
{
    public class TDB_Categories
    {
        public class Category
        {
            public int id { get; set; }
            public string name { get; set; }
        }
        public List<Category> trivia_categories { get; set; }
    }
}
