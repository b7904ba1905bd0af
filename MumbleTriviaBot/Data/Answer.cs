namespace MumbleTriviaBot.Data
{
    /// <summary>
    /// One answer option; Correct flags whether it is a right answer.
    /// </summary>
    public class Answer
    {
        public string Content { get; set; }
        public bool Correct { get; set; }
    }
}
