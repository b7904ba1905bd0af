/*
 * Application and bot options with their defaults. The delay, countdown and display fields share
 * names with the values GameManager reads from Storage.Config, where the delays are passed to
 * Thread.Sleep in milliseconds and the countdown is counted in one-second ticks.
 */
using System;
using System.Windows.Forms;

namespace MumbleTriviaBot.Data.Files
{
    public class SettingsData
    {
        public int fileVer;

        public bool StartWithWindows =false;
        public bool SaveOutputLogAutomatically = false;

        public bool CheckForUpdateOnStartup = true;
        public string AppLanguage = "English";
        public bool MinimizeToTray = true;
        public bool KeepScoresPerServer = true;

        public bool UseBRHtmlTag = true;

        public bool DelayAnswers = true;
        public bool DelayQuestions = true;
        public bool DelayParsingAnswers = true;

        public int AnswersDelayMS = 400;
        public int QuestionsDelayMS = 400;
        public int ParsingDelayMS = 500;

        public int ProximityAnswersCountdown = 10;

        /// <summary>
        /// When this is true, a wrong guess leaves the question open rather than moving on.
        /// </summary>
        public bool WaitForCorrectAnswer = true;

        public string BotComment = "Type !start to start a new game. Type /help for a list of commands.";

        public bool ShuffleAnswers = true;

        public bool ShowCorrectAnswer = false;
    }
}
