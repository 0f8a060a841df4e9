// The game's running state.
public static class GameData
{
    public static int cash;
}
