/// <summary>
/// Holds the tutorial number that Program.Load sets before a level's scripts start.
/// </summary>
public static class GeneralSettings
{
    public static int isTutorial;
}
