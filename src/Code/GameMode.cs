/// <summary>
/// Game modes with NOP as zero, plus a separate three-step phase enum.
/// </summary>
public enum GameMode
{
    NOP,
    TittleScreen,
    Play,
    StartMenu,
    PauseMenu
}

public enum GameModePhase
{
    Init,
    Work,
    Close
}
