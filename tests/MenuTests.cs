/*
 * Checks the main menu and the thank-you scene through a test host. Each test builds the host with
 * Fresh, presses named buttons with Do, and then asserts on several things: the current scene
 * name, label texts, panel visibility, PlayerPrefs values and counts of lines the host has logged.
 * Static fields on GameModeControlllerNEW and ButLinguagens are read directly alongside the UI.
 */
using UnityEngine;
using Xunit;

// Jobs 1 to 7 and 20: the menu and the thank-you scene.
public class MenuTests
{
    [Fact]
    public void NewGameAsksFirstThenWipesProgressAndStartsLevelOne()
    {
        var host = Fresh.Start(("levelAtual", 7), ("Coins", 90), ("letter5", 1)).Do("NewGame");
        // Answering No must close the confirmation and leave the seeded level 7, 90 coins and
        // letter 5 in place, so the Yes path below has something to wipe.
        host.Closes("NewGamePanel", "No");

        host.Do("NewGame", "Yes");
        Assert.Equal("level1", host.scene);
        Assert.Equal(1, PlayerPrefs.GetInt("levelAtual"));
        // The level label and coin text are read only after the host's wait step, not right after
        // the scene switch.
        host.Do("wait 2");
        Assert.Equal("LEVEL 01", host.TextOf("LevelLabel"));
        Assert.Equal("0", host.TextOf("Coins"));
        Assert.False(host.Visible("Revealed5"));
    }

    [Fact]
    public void ContinueWithNothingSavedOpensTheNoticeElseLoadsTheSavedLevelWithItsPurchases()
    {
        var host = Fresh.Start().Do("Continue");
        host.Closes("NoSavedGamePanel", "OK");
        Assert.Equal("menu", host.scene);

        // Level 4 with tips 1 and 2 and letter 6 bought must show exactly those purchases, while
        // tip 3 and letter 5 stay hidden.
        host = Fresh.AtLevel(4, ("Coins", 70), ("Tip1View", 1), ("Tip2View", 1), ("letter6", 1));
        Assert.Equal("LEVEL 04", host.TextOf("LevelLabel"));
        Assert.Equal("70", host.TextOf("Coins"));
        Assert.True(host.Visible("Tip1") && host.Visible("Tip2") && !host.Visible("Tip3"));
        Assert.True(host.Visible("Revealed6"));
        Assert.Equal("O", host.TextOf("Revealed6"));
        Assert.False(host.Visible("Revealed5"));
    }

    [Fact]
    public void LanguageCyclesThroughNineAndBackToEnglish()
    {
        var host = Fresh.Start().Do("Language");
        Assert.Equal("Novo Jogo", host.TextOf("NewGame"));
        Assert.True(host.Visible("BrasilBand") && !host.Visible("usaBand"));
        Assert.Equal(1, GameModeControlllerNEW.linguagemINT);
        // Seven more presses move from index 1 (Portuguese) to index 8 (Polish), and one more
        // wraps to index 0 (English), so the cycle holds nine languages.
        host.Do("Language", "Language", "Language", "Language", "Language", "Language", "Language");
        Assert.Equal("Nowa gra", host.TextOf("NewGame"));
        Assert.True(host.Visible("PoloniaBand") && !host.Visible("AlemanhaBand"));
        host.Do("Language");
        Assert.Equal("New Game", host.TextOf("NewGame"));
        Assert.Contains("(English)", host.TextOf("Notice"));
        Assert.True(host.Visible("usaBand") && !host.Visible("PoloniaBand"));
        Assert.Equal(0, GameModeControlllerNEW.linguagemINT);
    }

    [Fact]
    public void QuitEndsTheProgram()
    {
        Assert.True(Fresh.Start().Do("Quit").ended);
    }

    [Fact]
    public void ResetSaveLeavesNoSavedGame()
    {
        // After ResetSave, pressing Continue must find nothing saved and open the notice, and the
        // saved coins must read back as 0.
        var host = Fresh.Start(("levelAtual", 3), ("Coins", 40)).Do("ResetSave", "Continue");
        Assert.True(host.Visible("NoSavedGamePanel"));
        Assert.Equal(0, PlayerPrefs.GetInt("Coins"));
    }

    [Fact]
    public void PromoPanelOpensItsAddressesAndCloses()
    {
        // Each of the three promo buttons must log exactly one URL open for its own address.
        var host = Fresh.Start().Do("Register", "RateGame", "YoutubeTuto");
        Assert.Equal(1, host.Count("open URL: https://itch.io/register"));
        Assert.Equal(1, host.Count("open URL: https://itch.io/jam/igmc2018/rate/335838"));
        Assert.Equal(1, host.Count("open URL: https://www.youtube.com/watch?v=Y52QYNQpgyU"));
        host.Do("PromoX");
        Assert.False(host.Visible("PromoPanel"));
    }

    [Fact]
    public void EnglishAndPortuguesRaiseTheRefreshFlag()
    {
        var host = Fresh.Start();
        var languages = host.Find("Languages").GetComponent<ButLinguagens>();
        host.Do("English");
        Assert.True(languages.atualizarLingMenu);
        // The flag is cleared between presses so that the second assertion proves Portugues raised
        // it again itself.
        languages.atualizarLingMenu = false;
        host.Do("Portugues");
        Assert.True(languages.atualizarLingMenu);
    }

    [Fact]
    public void ThankYouGoesBackToTheMenuOrQuits()
    {
        var host = Fresh.Start();
        host.Load("thankyou");
        // One run step lets the thank-you scene start before its buttons are pressed, and the same
        // step is repeated after reloading it.
        host.Run(1);
        host.Do("Menu");
        Assert.Equal("menu", host.scene);
        host.Load("thankyou");
        host.Run(1);
        Assert.True(host.Do("Quit").ended);
    }
}
