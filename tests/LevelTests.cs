/*
 * Each test builds a level with Program.Load and checks its labels, either the sorting layer and
 * order on their Renderer or the text on the TextMesh beside each TextExtender.
 */
using UnityEngine;
using Xunit;

// One class, as GeneralSettings is static.
public class LevelTests
{
    static string Text(TextExtender label) => label.GetComponent<TextMesh>().text;

    [Fact]
    public void LabelsDrawInUiLayerAtOrderOne()
    {
        var renderer = Program.Load(1).pauseBtn.GetComponent<Renderer>();
        Assert.Equal("UI", renderer.sortingLayerName);
        Assert.Equal(1, renderer.sortingOrder);
    }

    [Fact]
    public void LevelShowsFileStringsAndReusesDialogTexts()
    {
        var level = Program.Load(1);
        Assert.Equal("Watch a video?", Text(level.videoTitle));
        Assert.Equal("Yes", Text(level.videoYes));
        Assert.Equal("No", Text(level.videoNo));
        Assert.Equal("Paused", Text(level.penaltyPauseTitle));
        // Null means no script set this label during Start, since a TextMesh starts with no text.
        Assert.Null(Text(level.skipText));
    }

    [Fact]
    public void TutorialZeroFillsTapAndSkipButNotReady()
    {
        var level = Program.Load(0);
        Assert.Equal("Tap to continue", Text(level.tapToContinueText));
        Assert.Equal("Skip", Text(level.skipText));
        Assert.Null(Text(level.ready));
    }
}
