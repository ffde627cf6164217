/*
 * RefreshJSON parses the current language's file into the private Strings class, then copies each
 * field by name onto the matching public static field, so callers set language first and read the
 * strings afterwards.
 */
using UnityEngine;

/// <summary>
/// Holds the current language's strings, read from Resources/Languages/{language}.json.
/// </summary>
public static class LanguageManager
{
    public static string language = "English";
    public static string pauseBtn, hintBtn, videoTitle, quitYes, quitNo, pauseMenuTitle, resumeBtn, quitBtn, continueBtn, ready, go, highScore, pointsWon, coinsReward, pointsToNextStar, pts, tapToContinueText, skipText;

    [System.Serializable]
    class Strings
    {
        public string pauseBtn, hintBtn, videoTitle, quitYes, quitNo, pauseMenuTitle, resumeBtn, quitBtn, continueBtn, ready, go, highScore, pointsWon, coinsReward, pointsToNextStar, pts, tapToContinueText, skipText;
    }

    public static void RefreshJSON()
    {
        Strings strings = JsonUtility.FromJson<Strings>(Resources.Load<TextAsset>("Languages/" + language).text);
        // Overwrites every static string, so a key missing from the file becomes null instead of
        // keeping its old value.
        foreach (var field in typeof(Strings).GetFields())
            typeof(LanguageManager).GetField(field.Name).SetValue(null, field.GetValue(strings));
    }
}
