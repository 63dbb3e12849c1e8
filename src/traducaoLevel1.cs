/*
 * Translates the fixed texts of the first level when the component starts. Start reads the static
 * index GameModeControlllerNEW.linguagemINT and, for values 0 to 8, writes one complete set of
 * strings into every Text field linked in the inspector. All nine language blocks set the same
 * fields in the same order, so a new label needs a field plus one assignment in each block. The
 * index is read only in Start, so changing it later does not retranslate this screen until the
 * component starts again, for instance when the scene is loaded anew.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps no state besides the Text references. Each of them must be linked in the scene. A missing
/// one throws at its first assignment, which ends Start and leaves every later label with its scene
/// text.
/// </summary>
public class traducaoLevel1 : MonoBehaviour
{
    /// <summary>
    /// Three hint lines for the level question. Start only fills them in, and nothing in this class
    /// shows or hides them.
    /// </summary>
    public Text tip1Texto;
    public Text tip2Texto;
    public Text tip3Texto;
    /// <summary>
    /// The question itself and the captions of the four main buttons: hints, a letter, the shop and
    /// free coins.
    /// </summary>
    public Text perguntaText;
    public Text tipsButtonText;
    public Text LetterButtonText;
    public Text ShopButtonText;
    public Text FreeCoinsButtonText;

    /// <summary>
    /// Texts of the confirmation panel for buying a hint. Its price of 20 coins is typed into each
    /// language's question string, so a price change means editing nine strings.
    /// </summary>
    public Text panelTipsQuestion;
    public Text panelTipsYes;
    public Text panelTipsNo;

    /// <summary>
    /// Confirmation panel for buying a letter, whose 40-coin price is likewise typed into each
    /// string. The fields after it are single-message panels: too few coins for a hint or a letter,
    /// a wrong answer, a win, the shop notice, the coin reward and the limits for letters and for
    /// hints.
    /// </summary>
    public Text panelLetterQuestion;
    public Text panelLetterYes;
    public Text panelLetterNo;
    /// <summary>
    /// The two too-few-coins fields get the same sentence in every language, but they are separate
    /// Text objects and both must be set.
    /// </summary>
    public Text panelNoGoldTips;
    public Text panelNoGoldLetter;
    public Text panelLooser;
    public Text panelWinner;
    public Text panelShopSoon;
    public Text panelGotCoins;
    public Text panelLimiteLetter;
    public Text panelLimiteTips;

    /// <summary>
    /// Level caption and the options panel title with its three buttons. The number 01 is written
    /// into each translation, not taken from a level counter.
    /// </summary>
    public Text levelText;
    public Text OptionsPanelTitle;
    public Text menuButtonText;
    public Text moreGamesButtonText;
    public Text quitGameButtonText;


    // Use this for initialization
    void Start()
    {
        //Inglês
        if (GameModeControlllerNEW.linguagemINT == 0)
        {
            // Index 0 writes English. The language checks are separate if statements, not an
            // else-if chain. Because they all test the same value and nothing in Start changes it,
            // at most one block runs. An index outside 0 to 8 runs none of them, and every Text
            // keeps whatever it showed in the scene.
            tip1Texto.text = "Tip1: This sport is very famous in North America.";
            tip2Texto.text = "Tip2: If you look at granny you will see her passion for the sport!";
            tip3Texto.text = "Tip3: In this sport a small ball is used";

            perguntaText.text = "What is Granny's Favorite Sport?";
            tipsButtonText.text = "TIPS";
            LetterButtonText.text = "A LETTER";
            ShopButtonText.text = "SHOP";
            FreeCoinsButtonText.text = "FREE COINS";

            panelTipsQuestion.text = "Would you like to buy a Tip for 20 Gold Coins?";
            // The Yes and No captions of the hint panel and of the letter panel are four separate
            // Text objects, each assigned on its own even where the word is identical.
            panelTipsYes.text = "Yes";
            panelTipsNo.text = "No";

            panelLetterQuestion.text = "Would you like to buy a Letter for 40 Gold Coins?";
            panelLetterYes.text = "Yes";
            panelLetterNo.text = "No";
            panelNoGoldTips.text = "Insufficient Gold Coins!";
            panelNoGoldLetter.text = "Insufficient Gold Coins!";
            panelLooser.text = "Wrong Answer!";
            panelWinner.text = "You Win!";
            panelShopSoon.text = "Shop Available in Future Update!";
            // The \n escape breaks the Text into two lines, with the congratulation above the
            // reward sentence. The 30-coin amount is literal text here, not a value computed in
            // this class.
            panelGotCoins.text = "Congrats! \n If you watched the AD, You got a 30 Gold Coins!";
            panelLimiteLetter.text = "Limit of Letters Reached!";
            panelLimiteTips.text = "Limit of Tips Reached!";

            // These five captions close every block, and each block sets every field of the class,
            // so once a block runs no label keeps its scene text.
            levelText.text = "LEVEL 01";
            OptionsPanelTitle.text = "Options";
            menuButtonText.text = "Main Menu";
            moreGamesButtonText.text = "More Games";
            quitGameButtonText.text = "Quit Game";
        }
        //Portugues
        if (GameModeControlllerNEW.linguagemINT == 1)
        {
            // Index 1 writes Portuguese, setting the same fields in the same order as the English
            // block so the two can be compared line by line.
            tip1Texto.text = "Dica1: Esse esporte é muito famoso na América do Norte!";
            tip2Texto.text = "Dica2: Se você observar a Granny você verá a paixão dela pelo esporte!";
            tip3Texto.text = "Dica3: Nesse esporte é usado uma pequena bola!";

            perguntaText.text = "Qual é o esporte favorito da Granny?";
            tipsButtonText.text = "DICAS";
            LetterButtonText.text = "UMA LETRA";
            ShopButtonText.text = "LOJA";
            FreeCoinsButtonText.text = "MOEDAS GRÁTIS";

            panelTipsQuestion.text = "Você gostaria de comprar uma dica por 20 moedas de ouro?"; 
            panelTipsYes.text = "Sim"; 
            panelTipsNo.text = "Não"; 
            
            panelLetterQuestion.text = "Você gostaria de comprar uma letra por 40 moedas de ouro?"; 
            panelLetterYes.text = "Sim"; 
            panelLetterNo.text = "Não";
            panelNoGoldTips.text = "Moedas de Ouro Insuficientes!";
            panelNoGoldLetter.text = "Moedas de Ouro Insuficientes!";
            panelLooser.text = "Resposta Errada!";
            panelWinner.text = "Você Ganhou!";
            panelShopSoon.text = "Loja disponível em uma futura atualização!";
            // Same two-line layout as the English reward message, with the break placed after the
            // congratulation.
            panelGotCoins.text = "Parabéns! \n Se você assistiu o Ad, Você ganhou 30 Moedas de Ouro!";
            panelLimiteLetter.text = "Limite de Letras Alcançado!";
            panelLimiteTips.text = "LImite de Dicas Alcançado!";

            levelText.text = "NÍVEL 01";
            OptionsPanelTitle.text = "Opções";
            menuButtonText.text = "Menu Principal";
            moreGamesButtonText.text = "Mais Jogos";
            quitGameButtonText.text = "Sair do Jogo";
        }
        //Russo
        if (GameModeControlllerNEW.linguagemINT == 2)
        {
            // Index 2 writes Russian in Cyrillic script.
            tip1Texto.text = "Tip 1: Этот вид спорта очень известен в Северной Америке";
            tip2Texto.text = "Tip 2: если вы заметите бабушку, вы увидите ее страсть к спорту!";
            tip3Texto.text = "Tip 3: в этом виде спорта используется маленький мяч";

            perguntaText.text = "Что такое Granny Любимый вид спорта?";
            tipsButtonText.text = "TIPS";
            LetterButtonText.text = "Письмо";
            ShopButtonText.text = "МАГАЗИН";
            FreeCoinsButtonText.text = "МОНЕТЫ";

            // The hint and letter questions carry the 20 and 40 coin prices as digits, so they
            // show the same numbers as every other language.
            panelTipsQuestion.text = "Хотите купить чаевые за 20 золотых монет?"; 
            panelTipsYes.text = "да"; 
            panelTipsNo.text = "Не"; 
            panelLetterQuestion.text = "Хотите купить букву алфавита за 40 золотых монет?"; 
            panelLetterYes.text = "да"; 
            panelLetterNo.text = "Не";
            panelNoGoldTips.text = "Не хватает золотых монет!";
            panelNoGoldLetter.text = "Не хватает золотых монет!";
            panelLooser.text = "Неправильный ответ";
            panelWinner.text = "Вы выиграли!";
            panelShopSoon.text = "Магазин доступен в будущем обновлении!";
            panelGotCoins.text = "Поздравляем! \n Если вы смотрели рекламу, вы выиграли 30 золотых монет!";
            panelLimiteLetter.text = "Достигнут предел писем!";
            panelLimiteTips.text = "Достигнут предел подсказок!";

            // The level caption keeps the two-digit 01 used in every block.
            levelText.text = "УРОВЕНЬ 01";
            OptionsPanelTitle.text = "опции";
            menuButtonText.text = "Главное меню";
            moreGamesButtonText.text = "больше игр";
            quitGameButtonText.text = "покинуть игру";
        }
        //Hindi
        if (GameModeControlllerNEW.linguagemINT == 3)
        {
            // Index 3 writes Hindi in Devanagari script. Both purchase questions contain a space
            // before and after the question mark, and those spaces are part of the displayed text.
            tip1Texto.text = "युक्ति 1: यह गेम उत्तरी अमेरिका में बहुत प्रसिद्ध है";
            tip2Texto.text = "युक्ति 2: यदि आप दादी को नोटिस करते हैं, तो आप खेल के लिए उसका जुनून देखेंगे!";
            tip3Texto.text = "युक्ति 3: इस खेल में एक छोटी गेंद का उपयोग किया जाता है।";

            perguntaText.text = "Granny का पसंदीदा गेम क्या है?";
            tipsButtonText.text = "युक्तियाँ";
            LetterButtonText.text = "वर्णमाला पत्र";
            ShopButtonText.text = "दुकान";
            FreeCoinsButtonText.text = "मुफ्त पैसा";

            panelTipsQuestion.text = "क्या आप 20 स्वर्ण सिक्कों के लिए एक टिप खरीदना चाहते हैं ? "; 
            panelTipsYes.text = "हां"; 
            panelTipsNo.text = "मत करो"; 
            panelLetterQuestion.text = "क्या आप 40 स्वर्ण सिक्कों के लिए वर्णमाला का एक पत्र खरीदना चाहते हैं ? "; 
            panelLetterYes.text = "हां"; 
            panelLetterNo.text = "मत करो";
            panelNoGoldTips.text = "अपर्याप्त सोने के सिक्के";
            panelNoGoldLetter.text = "अपर्याप्त सोने के सिक्के";
            panelLooser.text = "गलत जवाब";
            panelWinner.text = "तुम जीता";
            panelShopSoon.text = "स्टोर भविष्य के अपडेट के बाद उपलब्ध है";
            // The reward message keeps the \n line break used by the other languages.
            panelGotCoins.text = "बधाई \n यदि आपने विज्ञापन देखा है, तो आपने 30 स्वर्ण सिक्के जीते हैं";
            panelLimiteLetter.text = "वर्णमाला पत्र सीमा तक पहुंच गया है"; 
            panelLimiteTips.text = "टिप्स सीमा तक पहुंच गए हैं"; 

            levelText.text = "स्तर 01";
            OptionsPanelTitle.text = "विकल्प";
            menuButtonText.text = "मुख्य मेनू";
            moreGamesButtonText.text = "अन्य खेल";
            quitGameButtonText.text = "खेल छोड़ो";
        }
        //Espanhol
        if (GameModeControlllerNEW.linguagemINT == 4)
        {
            // Index 4 writes Spanish. Several strings open with the inverted marks ¿ and ¡, which
            // are part of the literal text.
            tip1Texto.text = "Sugerencia 1: Este deporte es muy famoso en América del Norte!";
            tip2Texto.text = "Sugerencia 2: Si usted mira a Granny, verá su pasión por el deporte!";
            tip3Texto.text = "Sugerencia: En este deporte se utiliza una pequeña bola!";

            perguntaText.text = "¿Cuál es el deporte favorito de Granny ? ";
            tipsButtonText.text = "TIPS";
            LetterButtonText.text = "UNA LETRA";
            ShopButtonText.text = "SHOP";
            FreeCoinsButtonText.text = "MONEDAS GRATIS";

            panelTipsQuestion.text = "¿Te gustaría comprar una sugerencia por 20 monedas de oro ? "; 
            panelTipsYes.text = "Sí"; 
            panelTipsNo.text = "No"; 
            panelLetterQuestion.text = "¿Te gustaría comprar una letra por 40 monedas de oro?"; 
            panelLetterYes.text = "Sí"; 
            panelLetterNo.text = "No";
            panelNoGoldTips.text = "Monedas de Oro Insuficientes!";
            panelNoGoldLetter.text = "Monedas de Oro Insuficientes!";
            panelLooser.text = "¡Respuesta equivocada!";
            panelWinner.text = "¡Ganaste!";
            panelShopSoon.text = "Tienda disponible en una futura actualización!";
            panelGotCoins.text = "Felicitaciones! \n Si has visto el Ad, Has ganado 30 Monedas de Oro!";
            panelLimiteLetter.text = "¡Límite de Letras Alcanzado!";
            panelLimiteTips.text = "Límite de Sugerencias Alcanzado!";

            levelText.text = "NIVEL 01";
            OptionsPanelTitle.text = "Opciones";
            menuButtonText.text = "Menú principal";
            moreGamesButtonText.text = "Más Juegos";
            quitGameButtonText.text = "Salir del Juego";
        }

        //italiano
      if (GameModeControlllerNEW.linguagemINT == 5)
        {
            // Index 5 writes Italian. The apostrophes in strings such as d'oro need no escaping
            // inside C# double-quoted literals.
            tip1Texto.text = "Suggerimenti1: Questo sport è molto famoso in Nord America.";
            tip2Texto.text = "Suggerimenti2: Se guardi la nonna vedrai la sua passione per lo sport!";
            tip3Texto.text = "Suggerimenti3: In questo sport si usa una palla piccola";

            perguntaText.text = "Qual è lo sport preferito della nonna?";
            tipsButtonText.text = "SUGGERIMENTI";
            LetterButtonText.text = "UNA LETTERA";
            ShopButtonText.text = "NEGOZIO";
            FreeCoinsButtonText.text = "MONETE GRATIS";

            panelTipsQuestion.text = "Volete comprare un suggerimento per 20 monete d'oro?"; 
            panelTipsYes.text = "sì"; 
            panelTipsNo.text = "No"; 
            panelLetterQuestion.text = "Vorresti comprare una lettera per 40 monete d'oro?"; 
            panelLetterYes.text = "sì"; 
            panelLetterNo.text = "No";
            panelNoGoldTips.text = "Monete d'oro insufficienti!";
            panelNoGoldLetter.text = "Monete d'oro insufficienti!";
            panelLooser.text = "Risposta sbagliata!";
            panelWinner.text = "Hai vinto!";
            panelShopSoon.text = "Acquista disponibile nell'aggiornamento futuro!";
            panelGotCoins.text = "Congratulazioni! \n Se hai guardato l'annuncio, hai ottenuto 30 monete d'oro!";
            panelLimiteLetter.text = "Limite di lettere raggiunto!";
            panelLimiteTips.text = "Limiti dei suggerimenti raggiunti!";

            levelText.text = "LIVELLO 01";
            OptionsPanelTitle.text = "Opzioni";
            menuButtonText.text = "Menu principale";
            moreGamesButtonText.text = "Più giochi";
            quitGameButtonText.text = "Abbandonare il gioco";
        }


        //Turco
        if (GameModeControlllerNEW.linguagemINT == 6)
        {
            // Index 6 writes Turkish. The dotted capital İ in several captions is a different
            // character from the plain I.
            tip1Texto.text = "1. İpucu: Bu spor Kuzey Amerika'da çok ünlü.";
            tip2Texto.text = "2. İpucu: Büyükanneye bakarsanız spora olan tutkusunu göreceksiniz!";
            tip3Texto.text = "3. İpucu: Bu sporda küçük bir top kullanılır";

            perguntaText.text = "Büyükannenin En Sevdiği Spor Nedir?";
            tipsButtonText.text = "İPUÇLARI";
            LetterButtonText.text = "BİR MEKTUP";
            ShopButtonText.text = "DÜKKAN";
            FreeCoinsButtonText.text = "ÜCRETSİZ PARALAR";

            panelTipsQuestion.text = "20 Altın Para için bir İpucu almak ister misiniz?"; 
            panelTipsYes.text = "Evet"; 
            panelTipsNo.text = "Yok hayır"; 
            panelLetterQuestion.text = "40 Gold Coins'e bir mektup almak ister misiniz?"; 
            panelLetterYes.text = "Evet"; 
            panelLetterNo.text = "Yok hayır";
            panelNoGoldTips.text = "Yetersiz Altın Paralar!";
            panelNoGoldLetter.text = "Yetersiz Altın Paralar!";
            panelLooser.text = "Yanlış cevap!";
            panelWinner.text = "Sen kazandın!";
            panelShopSoon.text = "Gelecek Güncellemede Mevcut Mağazalar";
            panelGotCoins.text = "Tebrikler! \n AD'yi izlediyseniz, 30 Altın Sikkeniz var!";
            panelLimiteLetter.text = "Harflerin Sınırına Ulaştı!";
            panelLimiteTips.text = "İpuçları Sınırı Ulaştı!";

            levelText.text = "SEVİYE 01";
            OptionsPanelTitle.text = "Seçenekler";
            menuButtonText.text = "Ana menü";
            moreGamesButtonText.text = "Daha fazla oyun";
            quitGameButtonText.text = "Oyundan çık";
        }

        //Alemao
        if (GameModeControlllerNEW.linguagemINT == 7)
        {
            // Index 7 is German.
            tip1Texto.text = "Tipp 1: Diese Sportart ist in Nordamerika sehr bekannt.";
            // The German question uses the word for grandmother instead of the character's name,
            // as the Italian and Turkish blocks also do.
            tip2Texto.text = "Tipp 2: Wenn Sie sich Oma anschauen, werden Sie ihre Leidenschaft für den Sport sehen!";
            tip3Texto.text = "Tipp 3: Bei dieser Sportart wird ein kleiner Ball verwendet";

            perguntaText.text = "Was ist Omas Lieblingssport?";
            tipsButtonText.text = "TIPPS";
            LetterButtonText.text = "EIN BRIEF";
            ShopButtonText.text = "GESCHÄFT";
            FreeCoinsButtonText.text = "KOSTENLOSE MÜNZEN";

            panelTipsQuestion.text = "Möchten Sie einen Tipp für 20 Goldmünzen kaufen?"; 
            panelTipsYes.text = "Ja"; 
            panelTipsNo.text = "Nein"; 
            panelLetterQuestion.text = "Möchten Sie einen Brief für 40 Goldmünzen kaufen?"; 
            panelLetterYes.text = "Ja"; 
            panelLetterNo.text = "Nein";
            panelNoGoldTips.text = "Unzureichende Goldmünzen!";
            panelNoGoldLetter.text = "Unzureichende Goldmünzen!";
            panelLooser.text = "Falsche Antwort!";
            panelWinner.text = "Du gewinnst!";
            panelShopSoon.text = "Shop in zukünftigen Updates erhältlich!";
            panelGotCoins.text = "Glückwunsch! \n Wenn Sie die AD gesehen haben, haben Sie 30 Goldmünzen bekommen!";
            panelLimiteLetter.text = "Limit der Buchstaben erreicht!";
            panelLimiteTips.text = "Limit der Tipps erreicht!";

            levelText.text = "NIVEAU 01";
            OptionsPanelTitle.text = "Optionen";
            menuButtonText.text = "Hauptmenü";
            moreGamesButtonText.text = "Mehr Spiele";
            quitGameButtonText.text = "Spiel verlassen";
        }
        //Polones
        if (GameModeControlllerNEW.linguagemINT == 8)
        {
            // Index 8 writes Polish and is the highest value handled. A larger linguagemINT needs
            // its own block here, since otherwise none runs and the scene texts stay.
            tip1Texto.text = "Tip1: Ten sport jest bardzo znany w Ameryce Północnej.";
            tip2Texto.text = "Tip2: Jeśli spojrzysz na babcię, zobaczysz jej pasję do sportu!";
            tip3Texto.text = "Tip3: W tym sporcie używana jest mała piłka";

            perguntaText.text = "Co to jest ulubiony sport Granny?";
            tipsButtonText.text = "TIPS";
            LetterButtonText.text = "LIST";
            ShopButtonText.text = "SKLEP";
            FreeCoinsButtonText.text = "DARMOWE MONETY";

            panelTipsQuestion.text = "Czy chciałbyś kupić wskazówkę na 20 złotych monet?"; 
            panelTipsYes.text = "tak"; 
            panelTipsNo.text = "Nie"; 
            panelLetterQuestion.text = "Czy chciałbyś kupić list za 40 złotych monet?"; 
            panelLetterYes.text = "tak"; 
            panelLetterNo.text = "Nie";
            panelNoGoldTips.text = "Niewystarczające złote monety!";
            panelNoGoldLetter.text = "Niewystarczające złote monety!";
            panelLooser.text = "Zła odpowiedź!";
            panelWinner.text = "Wygrałeś!";
            panelShopSoon.text = "Kupuj w przyszłej aktualizacji!";
            panelGotCoins.text = "Gratulacje! \n Jeśli obejrzałeś AD, dostałeś 30 złotych monet!";
            panelLimiteLetter.text = "Limit osiągniętych listów!";
            panelLimiteTips.text = "Limit osiągniętych wskazówek!";

            levelText.text = "POZIOM 01";
            OptionsPanelTitle.text = "Opcje";
            menuButtonText.text = "Menu główne";
            moreGamesButtonText.text = "Więcej gier";
            quitGameButtonText.text = "Zakończyć grę";
        }
    }

        // Update is called once per frame
        void Update()
    {

    }
}
