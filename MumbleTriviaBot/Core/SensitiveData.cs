/*
 * Holds the address from which the update check downloads its release description.
 */
namespace MumbleTriviaBot.Core
{
    public static class SensitiveData
    {
        public static string UpdateServerURL = "http://updates.example/AppDataHost/MumbleTriviaBot/update.xml";
    }
}
