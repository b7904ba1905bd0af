using MumbleTriviaBot.Core;
using System;
using System.Windows.Forms;

namespace MumbleTriviaBot
{
    public static class Program
    {
        public const string VERSION = "1.0 Alpha";
        public const string RELEASE_DATE = "28.03.2019";
        public const int RELEASE_VERSION = 1;

        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before the first window is created, or controls keep
            // the classic look.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // GameManager reads Storage in its field initialisers, so local storage comes before the main window.
            Storage.LoadLocalStorage();
            Application.Run(new frmMain());
        }
    }
}
