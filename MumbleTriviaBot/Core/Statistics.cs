/*
 * Tracks trivia points per user name for the session, plus counts of correct and wrong answers. It
 * can also copy each score change into the connected server's saved record.
 */
using System.Collections.Generic;
using MumbleTriviaBot.Data;

namespace MumbleTriviaBot.Core
{
    class Statistics
    {
        public List<ScoreData> localUserScore = new List<ScoreData>();
        public int cntCorrect = 0;
        public int cntWrong = 0;

        /// <summary>
        /// Adds points to the entry whose name matches exactly, or creates a new entry. For
        /// example, a user holding 3 points who earns 2 ends with 5. When KeepScoresPerServer is
        /// on, servers.xml is rewritten on every call.
        /// </summary>
        public void AddNewScoreEntry(string user, int points)
        {
            ScoreData scdata = localUserScore.Find(x => x.UserName == user);
            if (scdata != null)
            {
                scdata.Score += points;
            }
            else
            {
                localUserScore.Add(new ScoreData(user, "temp", points));
            }

            if (Storage.Config.KeepScoresPerServer)
            {
                Storage.ConnectedServer.AddNewScoreData(user, points);
                Storage.SaveServers();
            }            
        }

        internal void Reset()
        {
            localUserScore.Clear();
            cntCorrect = 0;
            cntWrong = 0;
        }
    }
}
