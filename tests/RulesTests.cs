/*
 * Checks the rules the menu and level jobs depend on: where the answer slots sit, when a typed
 * answer wins, the letter-buying limit, how saved tip flags cascade, coin shortages and skipped
 * rewarded ads. Tests drive levels through the host, and they also set static flags, the random
 * seed and the ad stub's next result directly.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The rules that the jobs rest on.
public class RulesTests
{
    /// <summary>
    /// Level 5's eight-letter answer fills slots 3 to 10, and level 3's twelve-letter answer fills
    /// slots 1 to 12, so only those Rectangle slots may be visible.
    /// </summary>
    [Theory]
    [InlineData(5, "CRAFTING", 3, 10)]
    [InlineData(3, "ROBLOXPOINTS", 1, 12)]
    public void LongAnswersShowTheirSlotsAndWinWhenAllAreRight(int level, string answer, int first, int last)
    {
        var host = Fresh.AtLevel(level);
        for (var i = 1; i <= 12; i++) Assert.Equal(i >= first && i <= last, host.Visible("Rectangle" + i));
        // Typing all but the last letter must open neither panel; the final letter completes the
        // answer and must show the win panel.
        host.Type(answer.Substring(0, answer.Length - 1));
        Assert.False(host.Visible("WinPanel") || host.Visible("WrongPanel"));
        host.Type(answer.Substring(answer.Length - 1));
        Assert.True(host.Visible("WinPanel"));
    }

    [Fact]
    public void BoughtLettersStayInsideTheAnswerUntilTheLimit()
    {
        // A fixed seed makes the random choice of which letter each purchase reveals repeatable.
        Random.InitState(7);
        var host = Fresh.AtLevel(5, ("Coins", 400));
        for (var bought = 0; bought < 8; bought++) host.Do("Letter", "LetterYes");
        for (var i = 1; i <= 12; i++) Assert.Equal(i >= 3 && i <= 10, host.Visible("Revealed" + i));
        Assert.Equal("CRAFTING", string.Concat(host.TextOf("Revealed3"), host.TextOf("Revealed4"), host.TextOf("Revealed5"),
            host.TextOf("Revealed6"), host.TextOf("Revealed7"), host.TextOf("Revealed8"), host.TextOf("Revealed9"), host.TextOf("Revealed10")));
        // A ninth purchase hits the limit. 400 coins minus the remaining 80 is 320 spent over
        // eight letters, which is 40 each, so the refused ninth attempt costs nothing.
        host.Do("Letter", "LetterYes");
        Assert.True(host.Visible("LimitLetters"));
        Assert.Equal(80, GameModeControlllerNEW.coinAtual);
    }

    [Fact]
    public void ASavedHiddenTipHidesTheTipsAfterIt()
    {
        var host = Fresh.AtLevel(1, ("Tip1View", 1), ("Tip2View", 1), ("Tip3View", 1));
        // With tip 2 marked as not shown and saving allowed, one run must save tip 2 and the later
        // tip 3 as 0, while tip 1 keeps 1.
        level1Control.tip2Exibido = false;
        DataSave.liberarSave = true;
        host.Run(1);
        Assert.Equal((1, 0, 0), (PlayerPrefs.GetInt("Tip1View"), PlayerPrefs.GetInt("Tip2View"), PlayerPrefs.GetInt("Tip3View")));
        PlayerPrefs.SetInt("Tip2View", 1);
        PlayerPrefs.SetInt("Tip3View", 1);
        level1Control.tip1Exibido = false;
        DataSave.liberarSave = true;
        host.Run(1);
        Assert.Equal((0, 0, 0), (PlayerPrefs.GetInt("Tip1View"), PlayerPrefs.GetInt("Tip2View"), PlayerPrefs.GetInt("Tip3View")));
    }

    [Fact]
    public void TooFewCoinsShowsNoGoldEvenWhenTheLimitIsReached()
    {
        // Every tip and letters 5 to 9 are bought, so the limits are reached, yet 10 coins must
        // still open the no-gold panels rather than the limit panels.
        var host = Fresh.AtLevel(1, ("Coins", 10), ("Tip1View", 1), ("Tip2View", 1), ("Tip3View", 1),
            ("letter5", 1), ("letter6", 1), ("letter7", 1), ("letter8", 1), ("letter9", 1)).Do("Tips", "TipsYes");
        Assert.True(host.Visible("NoGoldTips") && !host.Visible("LimitTips"));
        host.Do("NoGoldTipsOK", "Letter", "LetterYes");
        Assert.True(host.Visible("NoGoldLetter") && !host.Visible("LimitLetters"));
    }

    [Fact]
    public void ASkippedRewardedAdGivesNoCoins()
    {
        var host = Fresh.AtLevel(1);
        // A skipped ad is still shown once, but no coins are added on screen or in the saved prefs
        // after OK.
        Advertisement.nextResult = ShowResult.Skipped;
        host.Do("FreeCoins");
        Assert.Equal(1, host.Count("ad shown: rewardedVideo"));
        Assert.Equal("0", host.TextOf("Coins"));
        Assert.True(host.Visible("FreeCoinsPanel"));
        host.Do("FreeCoinsOK");
        Assert.Equal(0, PlayerPrefs.GetInt("Coins"));
    }
}
