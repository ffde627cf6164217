/*
 * Pushes localized strings into the level scene's UI labels once, when the component starts. Start
 * calls SetLanguageInLevels, which refreshes LanguageManager with RefreshJSON and then copies its
 * static strings into the TextExtender fields wired in the Inspector. Which labels get written
 * depends on GeneralSettings.isTutorial, so the two branches fill different subsets of the fields.
 */
using UnityEngine;

public class LevelsMenuTexts : MonoBehaviour
{
    public TextExtender pauseBtn;
    public TextExtender hintBtn;
    [Space]
    public TextExtender videoTitle;
    public TextExtender videoYes;
    public TextExtender videoNo;
    [Space]
    public TextExtender pauseMenuTitle;
    public TextExtender resumeBtn;
    public TextExtender quitBtn;
    [Space]
    public TextExtender penaltyPauseTitle;
    public TextExtender penaltyContinue;
    [Space]
    public TextExtender continueBtn;
    [Space]
    public TextExtender ready;
    public TextExtender go;
    [Space]
    public TextExtender highScore;
    public TextExtender pointsWon;
    public TextExtender coinsReward;
    public TextExtender pointsToNextStar;
    public TextExtender pts;
    public TextExtender tapToContinueText;
    public TextExtender skipText;


    private void Start()
    {
        SetLanguageInLevels();
    }

    void SetLanguageInLevels()
    {
        // Runs before any string is read, so every label below is filled from the refreshed
        // LanguageManager values.
        LanguageManager.RefreshJSON();
        // When isTutorial is 0, thirteen labels are set, and the video, penalty, ready and go
        // labels keep their scene text.
        if (GeneralSettings.isTutorial == 0)
        {
            pauseBtn.Set(LanguageManager.pauseBtn);
            hintBtn.Set(LanguageManager.hintBtn);
            pauseMenuTitle.Set(LanguageManager.pauseMenuTitle);
            resumeBtn.Set(LanguageManager.resumeBtn);
            quitBtn.Set(LanguageManager.quitBtn);
            continueBtn.Set(LanguageManager.continueBtn);
            highScore.Set(LanguageManager.highScore);
            pointsWon.Set(LanguageManager.pointsWon);
            coinsReward.Set(LanguageManager.coinsReward);
            pointsToNextStar.Set(LanguageManager.pointsToNextStar);
            pts.Set(LanguageManager.pts);
            tapToContinueText.Set(LanguageManager.tapToContinueText);
            skipText.Set(LanguageManager.skipText);
        }
        else
        {
            // Otherwise eighteen labels are set, and tapToContinueText and skipText keep their
            // scene text; each field used in a branch needs an Inspector reference.
            pauseBtn.Set(LanguageManager.pauseBtn);
            hintBtn.Set(LanguageManager.hintBtn);
            videoTitle.Set(LanguageManager.videoTitle);
            // The video dialog's answers reuse the quit dialog's yes and no strings.
            videoYes.Set(LanguageManager.quitYes);
            videoNo.Set(LanguageManager.quitNo);
            pauseMenuTitle.Set(LanguageManager.pauseMenuTitle);
            resumeBtn.Set(LanguageManager.resumeBtn);
            quitBtn.Set(LanguageManager.quitBtn);
            // The penalty pause panel reuses the pause menu title and continue button strings.
            penaltyPauseTitle.Set(LanguageManager.pauseMenuTitle);
            penaltyContinue.Set(LanguageManager.continueBtn);
            continueBtn.Set(LanguageManager.continueBtn);
            ready.Set(LanguageManager.ready);
            go.Set(LanguageManager.go);
            highScore.Set(LanguageManager.highScore);
            pointsWon.Set(LanguageManager.pointsWon);
            coinsReward.Set(LanguageManager.coinsReward);
            pointsToNextStar.Set(LanguageManager.pointsToNextStar);
            pts.Set(LanguageManager.pts);
        }
    }
}
