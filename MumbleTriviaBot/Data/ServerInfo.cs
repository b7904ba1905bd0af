using System.Collections.Generic;

namespace MumbleTriviaBot.Data
{
    public class ServerInfo
    {
        public string ServerLabel;
        public string Address;
        /// <summary>
        /// 64738 is the standard Mumble port, used when the stored entry gives none.
        /// </summary>
        public int Port = 64738;
        public string Username;
        public string Password;
        public List<ScoreData> ServerScores = new List<ScoreData>();

        public void AddNewScoreData(string user, int points)
        {
            // Scores are keyed by user name only. Repeat names accumulate points, and new entries
            // get an empty hash.
            ScoreData score = ServerScores.Find(x => x.UserName == user);
            if (score != null)
            {
                score.Score += points;
            }
            else
            {
                ServerScores.Add(new ScoreData(user, "", points));
            }
        }
    }
}
