using System.Collections.Generic;

namespace MumbleTriviaBot.Data
{
    /// <summary>
    /// A question with its answers. Answers starts as an empty list, never null, so callers can add
    /// to it at once.
    /// </summary>
    public class Question
    {
        public enum QuestionType
        {
            MultipleChoice,
            LiteralStringAnswer,
            ProximityAnswer
        }

        public string Content { get; set; }
        public QuestionType Type { get; set; }
        public List<Answer> Answers { get; set; } = new List<Answer>();
    }
}
