namespace MumbleTriviaBot.Data
{
    public class ScoreData
    {
        public string UserName;
        public string UserHash;
        public int Score;

        /// <summary>
        /// Parameterless constructor needed by XmlSerializer when servers.xml is loaded.
        /// </summary>
        public ScoreData()
        {
        }

        public ScoreData(string userName, string userHash, int score)
        {
            UserName = userName;
            UserHash = userHash;
            Score = score;
        }
    }
}
