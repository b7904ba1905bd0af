using System.Collections.Generic;

namespace MumbleTriviaBot.Data
{
    /// <summary>
    /// Exported and imported as one XML file. QuestionsDB starts empty rather than null.
    /// </summary>
    public class TriviaLibrary
    {
        public string Name;
        public string Description;
        public bool isEnabled;
        public List<Question> QuestionsDB = new List<Question>();
    }
}
