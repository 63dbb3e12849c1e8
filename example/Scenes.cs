// The game's three scenes as data, one table per scene; Unity keeps them in scene files.
// A row: objects | parent | on or off | what it holds | the fields it fills | the methods a click calls
// [| the text that the scene file holds, until a script writes it].
//  - "12 Slot#" stands for Slot1 .. Slot12 (# is the number in every column); several names share a row.
//  - holds: text, image, renderer, or a script of src/; a row with calls is a button, with a label text.
//  - fills "Script.field": that script on this object, else every one in the scene; "*.field": every
//    script with that field; "@" is the object's own name.
//  - calls "Script.method": that script on this object or a parent, else the first in the scene.
public static class Scenes
{
    /// <summary>
    /// The menu scene. Menu holds the only tapToPlay, so every tapToPlay fill and call below that
    /// names no script on its own object reaches that one instance. ResetSave holds resetSave and
    /// is a button, so its call finds the script on itself. A row with calls gets a Button and a
    /// Text, and its text column, where it has one, is the label. Yes and No name NewGamePanel, an
    /// earlier row, as parent, and stay hidden while it is off. PromoX and its siblings find
    /// panelEvylinButtons on their parent PromoPanel. usaBand and the eight flag rows each fill the
    /// tapToPlay field named after the object, through @.
    /// </summary>
    public static readonly string[] menu =
    {
        "Menu||on|tapToPlay GameModeControlllerNEW||",
        "Languages||on|ButLinguagens||",
        "ResetSave||on|resetSave||resetSave.clickSave",
        "NewGame||on||tapToPlay.button1Text|tapToPlay.clicouEmNew|New Game",
        "Continue||on||tapToPlay.button2Text|tapToPlay.continueGame tapToPlay.resetaFIeldTypeds|Continue",
        "Language||on||tapToPlay.button3Text|tapToPlay.clicouLanguage|   Language",
        "Quit||on||tapToPlay.button4Text|tapToPlay.quit|Quit Game",
        "usaBand||on|renderer|tapToPlay.@|",
        "BrasilBand EspanhaBand RussiaBand IndiaBand ItaliaBand TurquiaBand AlemanhaBand PoloniaBand||off|renderer|tapToPlay.@|",
        "Notice||off|text|tapToPlay.textoAviso|",
        "Loading||off|text|tapToPlay.loadingText||Loading...",
        "Block||off|image|tapToPlay.panelBlock|",
        "NewGamePanel||off|image|tapToPlay.panelNovoGame|",
        "ResetGameText|NewGamePanel|on|text|tapToPlay.textoResetGame||Would you like to begin a new Game? All the progress that you have gotten will be lost!",
        "Yes|NewGamePanel|on||tapToPlay.Yes|tapToPlay.clicouEmSimPanel|Yes",
        "No|NewGamePanel|on||tapToPlay.No|tapToPlay.clicouEmNaoPanel|No",
        "NoSavedGamePanel||off|image|tapToPlay.panelNoGamesSaved|",
        "OK|NoSavedGamePanel|on|||tapToPlay.clicouOKNogamesSaved",
        "English||on|||ButLinguagens.clicouEmEnglish",
        "Portugues||on|||ButLinguagens.clicouEmPortugues",
        "PromoPanel||on|image panelEvylinButtons|panelEvylinButtons.panelEvylin|",
        "PromoX|PromoPanel|on|||panelEvylinButtons.clicouNoX",
        "Register|PromoPanel|on|||panelEvylinButtons.clicouNoRegister",
        "RateGame|PromoPanel|on|||panelEvylinButtons.clicouNoRateGame",
        "YoutubeTuto|PromoPanel|on|||panelEvylinButtons.clicouNoYoutubeTuto",
    };

    /// <summary>
    /// The level scene. Every object is created before any row is filled, so a row can fill a
    /// script held by a later row, such as panelComprarTips on TipsDialog. "12 Slot#|Rectangle#"
    /// puts Slot1 under Rectangle1, and so on up to Slot12 under Rectangle12. A fill naming a
    /// script the object lacks reaches every copy in the scene, so Coins sets textoCoins on both
    /// but_GotCoins. NoGoldTips and LimitTips each hold a noCoinsTipsOK. Each fills only its own
    /// copy's panelNoCoins, and each OK button calls its parent's copy. Block's * fills reach only
    /// the scripts that have a field of that name.
    /// </summary>
    public static readonly string[] level1 =
    {
        "LevelControl||on|level1Control||",
        "Keyboard||on|level1||",
        "Gabarito||on|gabarito||",
        "Translation||on|traducaoLevel1||",
        "Ads||on|UnityAds||",
        "DataSave||on|DataSave||",
        "ouvinte||on|ouvinteControleAPPLOVIN||",
        "LevelLabel||on|text|gabarito.textoLevelAtual traducaoLevel1.levelText|",
        "Question||on|text|gabarito.textoQuestaoAtual traducaoLevel1.perguntaText level1Control.textoPergunta|",
        "Coins||on|text|level1Control.coinText UnityAds.moedasText panelComprarTips.textoMoedaAtual panelComprarAletter.textoMoedaAtual but_GotCoins.textoCoins|",
        "3 Tip#||off|text|gabarito.tip# traducaoLevel1.tip#Texto level1Control.tip#Texto panelComprarTips.textoDica#|",
        "12 Rectangle#||on||level1Control.RectangleType#|",
        "12 Slot#|Rectangle#|off|text|level1.field# level1Control.digito#|",
        "12 Revealed#|Rectangle#|off|text|level1Control.CorrectLetter#|",
        "10 Button#||on||level1Control.LetraButton#|level1.clickButtonSelected#",
        "C||on|||level1.clickButton_C",
        "Loading||off|text|level1Control.loadingtext winLevel.Loading||Loading...",
        "Block||off|image|*.panelBLOCK *.panelBlock *.PanelBlock *.blockImage *.panalBLockImage|",
        "Tips||on|but_Tips|traducaoLevel1.tipsButtonText|but_Tips.clicouEmTips",
        "TipsDialog||off|image panelComprarTips|but_Tips.panelComprarTips panelComprarTips.panelComprarTIpss noCoinsTipsOK.panelBuyTips|",
        "panelTipsQuestion|TipsDialog|on|text|traducaoLevel1.@|",
        "TipsYes|TipsDialog|on||traducaoLevel1.panelTipsYes|panelComprarTips.clicouEmSim",
        "TipsNo|TipsDialog|on||traducaoLevel1.panelTipsNo|panelComprarTips.clicouEmNo",
        "NoGoldTips||off|image noCoinsTipsOK|panelComprarTips.panelNoGoldTips noCoinsTipsOK.panelNoCoins|",
        "panelNoGoldTips|NoGoldTips|on|text|traducaoLevel1.@|",
        "NoGoldTipsOK|NoGoldTips|on|||noCoinsTipsOK.clicouEmOK",
        "LimitTips||off|image noCoinsTipsOK|panelComprarTips.panelLimiteTips noCoinsTipsOK.panelNoCoins|",
        "panelLimiteTips|LimitTips|on|text|traducaoLevel1.@|",
        "LimitTipsOK|LimitTips|on|||noCoinsTipsOK.clicouEmOK",
        "Letter||on|but_Aletter|traducaoLevel1.LetterButtonText|but_Aletter.clicouEmLetter",
        "LetterDialog||off|image panelComprarAletter|but_Aletter.panelBuyAletter panelComprarAletter.panelComprarletter noCoinsLetterOK.panelBuyLetter|",
        "panelLetterQuestion|LetterDialog|on|text|traducaoLevel1.@|",
        "LetterYes|LetterDialog|on||traducaoLevel1.panelLetterYes|panelComprarAletter.clicouEmSim",
        "LetterNo|LetterDialog|on||traducaoLevel1.panelLetterNo|panelComprarAletter.clicouEmNo",
        "NoGoldLetter||off|image noCoinsLetterOK|panelComprarAletter.panelNoGoldletter noCoinsLetterOK.panelNoCoins|",
        "panelNoGoldLetter|NoGoldLetter|on|text|traducaoLevel1.@|",
        "NoGoldLetterOK|NoGoldLetter|on|||noCoinsLetterOK.clicouEmOK",
        "LimitLetters||off|image noCoinsLetterOK|panelComprarAletter.panelLimitLetters noCoinsLetterOK.panelNoCoins|",
        "panelLimiteLetter|LimitLetters|on|text|traducaoLevel1.@|",
        "LimitLettersOK|LimitLetters|on|||noCoinsLetterOK.clicouEmOK",
        "Shop||on|but_Shop|traducaoLevel1.ShopButtonText|but_Shop.clicouEmShop",
        "ShopPanel||off|image but_GotCoins|but_Shop.panelShop but_GotCoins.panelGotCOins|",
        "panelShopSoon|ShopPanel|on|text|traducaoLevel1.@|",
        "ShopOK|ShopPanel|on|||but_GotCoins.clicouEmOk",
        "FreeCoins||on|but_FreeCoins freeCoinsButton|traducaoLevel1.FreeCoinsButtonText|but_FreeCoins.clicouEmFreeCoins freeCoinsButton.clicouEmFreeCoins",
        "FreeCoinsPanel||off|image but_GotCoins|but_FreeCoins.panelFreeCoins but_GotCoins.panelGotCOins|",
        "panelGotCoins|FreeCoinsPanel|on|text|traducaoLevel1.@|",
        "FreeCoinsOK|FreeCoinsPanel|on|||but_GotCoins.clicouEmOk",
        "Options||on|but_Options||but_Options.clicouNoButton",
        "OptionsPanel||off|image panelOptions|but_Options.panelOptions panelOptions.panellOptions|",
        "OptionsPanelTitle|OptionsPanel|on|text|traducaoLevel1.@|",
        "MainMenu|OptionsPanel|on||traducaoLevel1.menuButtonText|panelOptions.clicouEmMainMenu",
        "MoreGames|OptionsPanel|on||traducaoLevel1.moreGamesButtonText|panelOptions.clicouEmMoreGames",
        "QuitGame|OptionsPanel|on||traducaoLevel1.quitGameButtonText|panelOptions.clicouEmQuitGame",
        "OptionsX|OptionsPanel|on|||panelOptions.clicouEmX",
        "WrongPanel||off|image panelWrongQuestion|level1Control.panelWrong panelWrongQuestion.panelWrong|",
        "panelLooser|WrongPanel|on|text|traducaoLevel1.@|",
        "WrongOK|WrongPanel|on|||panelWrongQuestion.clicouEmOK",
        "WinPanel||off|image winLevel|level1Control.panelWinLvL1|",
        "panelWinner|WinPanel|on|text|traducaoLevel1.@|",
        "WinOK|WinPanel|on|||winLevel.clickOkWin",
    };

    /// <summary>
    /// The scene after the last level. Load finds a table by its field name, so a script asking
    /// SceneManager for "thankyou" gets this one. Menu and Quit are children of ThankYou and call
    /// the Menu_Quit on it. Neither has a text column, so each is drawn as a bare [name]. Unlike
    /// the menu scene's Menu object, this Menu is a button.
    /// </summary>
    public static readonly string[] thankyou =
    {
        "ThankYou||on|Menu_Quit||",
        "Menu|ThankYou|on|||Menu_Quit.clicouEmMenu",
        "Quit|ThankYou|on|||Menu_Quit.clicouEmQuit",
    };
}
