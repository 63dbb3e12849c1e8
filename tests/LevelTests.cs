/*
 * Plays the level scene, and the menu and thank-you scenes around it, through Fresh and Host. Each
 * test starts a new run, clicks buttons by object name and waits in seconds of frames. It then
 * checks visibility, texts, PlayerPrefs and printed lines. A click runs one second of frames after
 * it, and "wait N" runs N × FramesPerSecond frames, so a timed step is asserted only after enough
 * frames. Printed-line counts cover everything since the host started, earlier scenes included.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// Jobs 8 to 19 and 21 to 23: the level scene, its dialogs, ads and saves.
public class LevelTests
{
    [Fact]
    public void LevelLoadShowsTheLevelAfterTwoSecondsAndSavesIt()
    {
        // Each click runs 60 frames after it, so Loading and Block are checked one second after
        // Yes, and again after 120 more frames.
        var host = Fresh.Start().Do("NewGame", "Yes");
        Assert.True(host.Visible("Loading") && host.Visible("Block"));
        host.Do("wait 2");
        Assert.False(host.Visible("Loading") || host.Visible("Block"));
        Assert.Equal("Part of the Origin of the Name of Roblox", host.TextOf("Question"));
        var letters = "";
        for (var i = 1; i <= 10; i++) letters += host.TextOf("Button" + i);
        // Type clicks the first button showing a letter, so both O of ROBOT go to Button1 and R is
        // Button4.
        Assert.Equal("OLURSTABEI", letters);
        // Only rectangles 5 to 9 show, one for each letter of the five-letter answer typed in the
        // later tests.
        for (var i = 1; i <= 12; i++) Assert.Equal(i >= 5 && i <= 9, host.Visible("Rectangle" + i));
        Assert.False(host.Visible("Slot5") || host.Visible("Tip1"));
        Assert.Equal("0", host.TextOf("Coins"));
        Assert.Equal(1, PlayerPrefs.GetInt("levelAtual"));
    }

    [Fact]
    public void EachLetterButtonFillsTheFirstEmptySlotAndCWritesC()
    {
        // By the order above, Button4 is R. It fills Slot5, the first slot of the visible
        // rectangles, and C then fills Slot6.
        var host = Fresh.AtLevel(1).Do("Button4", "C");
        Assert.Equal("R", host.TextOf("Slot5"));
        Assert.Equal("C", host.TextOf("Slot6"));
        Assert.True(host.Visible("Slot5") && host.Visible("Slot6") && !host.Visible("Slot7"));
        // At level 5, the C button gives the first letter and the letter buttons give RAFTING.
        // Type throws if a letter is on none of the ten buttons.
        host = Fresh.AtLevel(5).Do("C").Type("RAFTING");
        Assert.True(host.Visible("WinPanel"));
    }

    [Fact]
    public void RightAnswerShowsTheWinPanelAndAnAdClearsPurchasesThenLoadsTheNextLevel()
    {
        // A tip and a letter are saved as bought, so the check after the next level loads can see
        // both cleared.
        var host = Fresh.AtLevel(1, ("Tip1View", 1), ("letter5", 1)).Type("ROBOT");
        Assert.True(host.Visible("WinPanel"));
        Assert.Equal(1, host.Count("sound: win"));
        Assert.Equal(1, host.Count("ad shown: intersticialVideo"));
        host.Do("wait 2");
        Assert.Equal(0, PlayerPrefs.GetInt("Tip1View") + PlayerPrefs.GetInt("letter5"));
        Assert.Equal("LEVEL 02", host.TextOf("LevelLabel"));
        Assert.Equal(2, PlayerPrefs.GetInt("levelAtual"));
        host.Do("wait 1");
        Assert.False(host.Visible("Slot5") || host.Visible("Revealed5") || host.Visible("Tip1"));
        // At 30 frames a second, Time.deltaTime is 1/30 and a click runs 30 frames. The win and
        // its single sound must still come.
        host = Fresh.AtLevel(1);
        host.FramesPerSecond = 30;
        host.Type("ROBOT");
        Assert.True(host.Visible("WinPanel"));
        Assert.Equal(1, host.Count("sound: win"));
    }

    [Fact]
    public void LevelTwentyLeadsToTheThankYouSceneAndANewGameFromThereStartsUnplayed()
    {
        var host = Fresh.AtLevel(20).Type("PHANTOM").Do("WinOK");
        Assert.Equal(("thankyou", 20), (host.scene, PlayerPrefs.GetInt("levelAtual")));
        host = Fresh.AtLevel(20).Type("PHANTOM").Do("wait 2");
        Assert.Equal("thankyou", host.scene);
        // This Menu is the thank-you scene's button. wait 3 runs 180 frames.
        host.Do("Menu", "NewGame", "Yes", "wait 3");
        Assert.Equal("LEVEL 01", host.TextOf("LevelLabel"));
        for (var i = 5; i <= 9; i++) Assert.False(host.Visible("Slot" + i));
        Assert.False(host.Visible("WinPanel"));
        // The count spans the whole run, so this one win sound is the level-20 one, and level 1
        // starts without a win.
        Assert.Equal(1, host.Count("sound: win"));
        host.Type("ROBOT");
        Assert.True(host.Visible("WinPanel"));
    }

    [Fact]
    public void WrongAnswerEmptiesTheSlotsAndEveryThirdOkShowsAnAd()
    {
        var host = Fresh.AtLevel(1).Type("ROBOR");
        Assert.True(host.Visible("WrongPanel"));
        Assert.Equal(1, host.Count("sound: wrong"));
        Assert.False(host.Visible("Slot5"));
        host.Closes("WrongPanel", "WrongOK");
        // OOOOO and TTTTT are the second and third wrong answers. The ad comes only with the third
        // WrongOK.
        host.Type("OOOOO").Do("WrongOK").Type("TTTTT");
        Assert.Equal(0, host.Count("ad shown: intersticialVideo"));
        host.Do("WrongOK");
        Assert.Equal(1, host.Count("ad shown: intersticialVideo"));
        host.Type("ROBOT");
        Assert.True(host.Visible("WinPanel"));
        host = Fresh.AtLevel(1);
        host.FramesPerSecond = 30;
        host.Type("ROBOR");
        Assert.True(host.Visible("WrongPanel") && !host.Visible("Slot5"));
        Assert.Equal(1, host.Count("sound: wrong"));
    }

    [Fact]
    public void BuyingATipCostsTwentyAndIsSaved()
    {
        // 25 coins buy one tip at 20, leaving 5, too few for a second.
        var host = Fresh.AtLevel(1, ("Coins", 25)).Do("Tips");
        host.Closes("TipsDialog", "TipsNo");
        host.Do("Tips", "TipsYes");
        Assert.True(host.Visible("Tip1") && !host.Visible("Tip2"));
        Assert.Equal("5", host.TextOf("Coins"));
        Assert.Equal((5, 1), (PlayerPrefs.GetInt("Coins"), PlayerPrefs.GetInt("Tip1View")));
        host.Do("Tips", "TipsYes");
        Assert.False(host.Visible("Tip2"));
        host.Closes("NoGoldTips", "NoGoldTipsOK");

        // With all three tips already viewed, the limit dialog opens and the 60 coins stay.
        host = Fresh.AtLevel(1, ("Coins", 60), ("Tip1View", 1), ("Tip2View", 1), ("Tip3View", 1)).Do("Tips", "TipsYes");
        Assert.Equal("60", host.TextOf("Coins"));
        host.Closes("LimitTips", "LimitTipsOK");
    }

    [Fact]
    public void BuyingALetterCostsFortyAndRevealsAnUnrevealedOneThatIsSaved()
    {
        // Letters 5 to 8 are saved as revealed, so the one bought is 9, the T of ROBOT. 80 − 40
        // leaves 40, and after that no letter is left to reveal.
        var host = Fresh.AtLevel(1, ("Coins", 80), ("letter5", 1), ("letter6", 1), ("letter7", 1), ("letter8", 1)).Do("Letter");
        host.Closes("LetterDialog", "LetterNo");
        host.Do("Letter", "LetterYes");
        Assert.True(host.Visible("Revealed9"));
        Assert.Equal("T", host.TextOf("Revealed9"));
        Assert.Equal((40, 1), (PlayerPrefs.GetInt("Coins"), PlayerPrefs.GetInt("letter9")));
        Assert.Equal("40", host.TextOf("Coins"));
        host.Do("Letter", "LetterYes");
        Assert.Equal("40", host.TextOf("Coins"));
        host.Closes("LimitLetters", "LimitLettersOK");

        // 39 is one coin short of a letter.
        host = Fresh.AtLevel(1, ("Coins", 39)).Do("Letter", "LetterYes");
        host.Closes("NoGoldLetter", "NoGoldLetterOK");
    }

    [Fact]
    public void ShopShowsItsNoticeAndOkClosesIt()
    {
        var host = Fresh.AtLevel(1).Do("Shop");
        host.Closes("ShopPanel", "ShopOK");
    }

    [Fact]
    public void FreeCoinsPlaysARewardedAdThatPaysThirty()
    {
        // The ad stub reports Finished unless a test sets nextResult, so the rewarded video pays
        // at once.
        var host = Fresh.AtLevel(1).Do("FreeCoins");
        Assert.Equal(1, host.Count("ad shown: rewardedVideo"));
        Assert.Equal("30", host.TextOf("Coins"));
        Assert.Equal(30, PlayerPrefs.GetInt("Coins"));
        host.Closes("FreeCoinsPanel", "FreeCoinsOK");
    }

    [Fact]
    public void LevelLabelsFollowTheChosenLanguage()
    {
        var host = Fresh.Start().Do("Language", "NewGame", "Yes", "wait 2");
        Assert.Equal("DICAS", host.TextOf("Tips"));
        Assert.Equal("MOEDAS GRÁTIS", host.TextOf("FreeCoins"));
        Assert.Equal("Menu Principal", host.TextOf("MainMenu"));
    }

    [Fact]
    public void OptionsOpenTheStoreCloseGoBackToTheMenuAndQuit()
    {
        var host = Fresh.AtLevel(1).Do("Options", "MoreGames");
        Assert.Equal(1, host.Count("open URL: https://play.google.com/store/search?q=samplestudio&c=apps"));
        host.Closes("OptionsPanel", "OptionsX");
        host.Do("FreeCoins", "FreeCoinsOK", "Options", "MainMenu");
        Assert.Equal("menu", host.scene);
        Assert.Equal(30, PlayerPrefs.GetInt("Coins"));
        // QuitGame calls Application.Quit, and the host ends the game at the end of that frame.
        host.Do("Continue", "wait 2", "Options", "QuitGame");
        Assert.True(host.ended);
    }

    [Fact]
    public void WinOkLeavesTheNextLevelPlayable()
    {
        var host = Fresh.AtLevel(1).Type("ROBOT").Do("WinOK", "wait 2");
        Assert.Equal("LEVEL 02", host.TextOf("LevelLabel"));
        for (var i = 5; i <= 9; i++) Assert.False(host.Visible("Slot" + i));
        host.Type("DAVIS");
        Assert.True(host.Visible("WrongPanel"));
        host.Do("WrongOK").Type("DAVID");
        Assert.True(host.Visible("WinPanel"));
    }

    [Fact]
    public void QuittingSavesCoinsTipsAndLetters()
    {
        var host = Fresh.AtLevel(1);
        // The statics are set directly, so only the scripts' OnApplicationQuit can carry them into
        // PlayerPrefs.
        GameModeControlllerNEW.coinAtual = 55;
        level1Control.tip1Exibido = true;
        level1Control.sorteado7 = true;
        host.Do("quit");
        // This host has no PlayerPrefs file, so Save writes nothing and these values are read from
        // memory.
        Assert.Equal((55, 1, 1), (PlayerPrefs.GetInt("Coins"), PlayerPrefs.GetInt("Tip1View"), PlayerPrefs.GetInt("letter7")));
    }

    [Fact]
    public void StartingALevelInitialisesTheAds()
    {
        // Each line is printed once, though the menu and the level have both run.
        var host = Fresh.AtLevel(1);
        Assert.Equal(1, host.Count("Unity Ads initialised: " + UnityAds.gameID));
        Assert.Equal(1, host.Count("AppLovin initialised"));
        Assert.Equal(1, host.Count("AppLovin interstitial preloaded"));
        Assert.Equal(1, host.Count("AppLovin listener: ouvinte"));
    }

    [Fact]
    public void DataSaveCarriesOutEachRequestOnceLoadBeforeSaveBeforeReload()
    {
        var host = Fresh.AtLevel(2, ("Coins", 5));
        GameModeControlllerNEW.coinAtual = 9;
        PlayerPrefs.SetInt("levelAtual", 3);
        DataSave.liberarSave = DataSave.liberarLoad = DataSave.liberarLoadLevel = true;
        // One frame with all three requests raised after the in-memory coins became 9 and the
        // saved level 3.
        host.Run(1);
        // Both are 5: the load ran before the save, or the save would have stored 9.
        Assert.Equal((5, 5), (GameModeControlllerNEW.coinAtual, PlayerPrefs.GetInt("Coins")));
        Assert.False(DataSave.liberarSave || DataSave.liberarLoad || DataSave.liberarLoadLevel);
        host.Do("wait 2");
        Assert.Equal("LEVEL 03", host.TextOf("LevelLabel"));
    }

    [Fact]
    public void ProgressSurvivesARestart()
    {
        // GetTempFileName creates the file, and deleting it lets the first run find no saved
        // lines.
        var file = Path.GetTempFileName();
        File.Delete(file);
        Fresh.Start();
        // This host loads from the file, and quit saves the level reached after ROBOT to it.
        new Host(file).Do("NewGame", "Yes", "wait 2").Type("ROBOT").Do("wait 2", "quit");
        var host = Fresh.Start();
        // Fresh.Start cleared memory and statics, so level 2 can come only from the file.
        host = new Host(file).Do("Continue", "wait 2");
        File.Delete(file);
        Assert.Equal("LEVEL 02", host.TextOf("LevelLabel"));
    }
}
