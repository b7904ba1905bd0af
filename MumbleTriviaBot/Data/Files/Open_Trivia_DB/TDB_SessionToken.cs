/*
 * Holds a response code, a message and the token string returned by a token request.
 */
namespace MumbleTriviaBot.Data.Files.Open_Trivia_DB
{
    public class TDB_SessionToken
    {
        public int response_code { get; set; }
        public string response_message { get; set; }
        public string token { get; set; }
    }
}
