namespace MumbleTriviaBot.Data
{
    /// <summary>
    /// Phases of a game. None is first, so it is the default value of the enum.
    /// </summary>
    public enum GameState
    {
        None,
        Idle,
        ChoosingTrivia,
        PrintingTextBetweenInput,
        WaitingForTriviaAnswer,
        WaitingForNewGameConfirmation,
        WaitingForGameEndConfirmation
    }
}
