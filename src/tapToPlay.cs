/*
 * Drives the title screen: buttons play a click sound, then open panels, start a timer, switch the
 * menu language or quit. Continue reads levelAtual from PlayerPrefs. If it is zero, the
 * no-saved-games panel opens; otherwise a timer runs, after which Update copies coins, level, tip
 * and letter values into static fields of GameModeControlllerNEW and level1Control and loads
 * "level1". New Game opens a Yes/No panel: Yes clears saved and static progress and loads "level1"
 * at once, while No hides the panel after a delay.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class tapToPlay : MonoBehaviour {

    public AudioClip somButton;
    AudioSource sourceButton;

    /// <summary>
    /// Three independent flag/seconds timers: contador serves Continue, contadorNo the No button
    /// and contadorOK the no-saved-games OK button. Update adds Time.deltaTime while a flag is set
    /// and acts once the counter reaches 0.3 s.
    /// </summary>
    public float contador;
    public bool liberarContador;
    public bool liberarCOntadorNo;
    public float contadorNo;
    public bool liberarContadorOK;
    public float contadorOK;
    /// <summary>
    /// loadingText is switched on by both paths that lead to "level1".
    /// </summary>
    public Text loadingText;
    /// <summary>
    /// panelNovoGame holds the New Game confirmation and panelNoGamesSaved the notice for
    /// levelAtual 0; panelBlock is activated together with either.
    /// </summary>
    public Image panelNovoGame;
    public Image panelBlock;
    public Image panelNoGamesSaved;
    /// <summary>
    /// Incremented before it is checked, so with the default 0 the first press selects case 1; the
    /// cases handled are 0 to 8.
    /// </summary>
    public int switchLang;
    /// <summary>
    /// textoAviso through No are the texts rewritten on each language press.
    /// </summary>
    public Text textoAviso;
    public Text button1Text;
    public Text button2Text;
    public Text button3Text;
    public Text button4Text;
    public Text textoResetGame;
    public Text Yes;
    public Text No;

    /// <summary>
    /// One flag per language; each language case activates exactly one of these nine and
    /// deactivates the other eight.
    /// </summary>
    public Renderer usaBand;
    public Renderer BrasilBand;
    public Renderer EspanhaBand;
    public Renderer RussiaBand;
    public Renderer IndiaBand;
    public Renderer ItaliaBand;
    public Renderer TurquiaBand;
    public Renderer AlemanhaBand;
    public Renderer PoloniaBand;


	// Use this for initialization
	void Start () {
        // Taken from an AudioSource on this GameObject; the button handlers play somButton through
        // it.
        sourceButton = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
		
        if(liberarContador == true)
        {
            // Time.deltaTime is seconds since the last frame, so the threshold is real time: at 60
            // fps that is about 18 frames (18 × 0.0167 ≈ 0.3).
            contador += 1.0f * Time.deltaTime;
            if(contador >= 0.3f)
            {
                // Resetting counter and flag first makes the load happen once, with the timer
                // starting from zero on the next use.
                contador = 0.0f;
                liberarContador = false;
                // Copies the saved progress into static fields, which keep their values across
                // LoadScene; keys never written read as 0.
                GameModeControlllerNEW.levelAtual = PlayerPrefs.GetInt("levelAtual");
                GameModeControlllerNEW.coinAtual = PlayerPrefs.GetInt("Coins");
                level1Control.tip1ExibidoINT = PlayerPrefs.GetInt("Tip1View");
                level1Control.tip2ExibidoINT = PlayerPrefs.GetInt("Tip2View");
                level1Control.tip3ExibidoINT = PlayerPrefs.GetInt("Tip3View");
                level1Control.letter1INT = PlayerPrefs.GetInt("letter1");
                level1Control.letter2INT = PlayerPrefs.GetInt("letter2");
                level1Control.letter3INT = PlayerPrefs.GetInt("letter3");
                level1Control.letter4INT = PlayerPrefs.GetInt("letter4");
                level1Control.letter5INT = PlayerPrefs.GetInt("letter5");
                level1Control.letter6INT = PlayerPrefs.GetInt("letter6");
                level1Control.letter7INT = PlayerPrefs.GetInt("letter7");
                level1Control.letter8INT = PlayerPrefs.GetInt("letter8");
                // After either reset these four read 0, since DeleteAll removes them and GetInt
                // falls back to 0.
                level1Control.letter9INT = PlayerPrefs.GetInt("letter9");
                level1Control.letter10INT = PlayerPrefs.GetInt("letter10");
                level1Control.letter11INT = PlayerPrefs.GetInt("letter11");
                level1Control.letter12INT = PlayerPrefs.GetInt("letter12");
                // Tips are stored as ints: exactly 1 means shown, while 0, a missing key or any
                // other value gives false. For example, Tip2View = 1 sets tip2Exibido to true.
                if (level1Control.tip1ExibidoINT == 1)
                {
                    level1Control.tip1Exibido = true;
                }
                else
                {
                    level1Control.tip1Exibido = false;
                }
                if (level1Control.tip2ExibidoINT == 1)
                {
                    level1Control.tip2Exibido = true;
                }
                else
                {
                    level1Control.tip2Exibido = false;
                }
                if (level1Control.tip3ExibidoINT == 1)
                {
                    level1Control.tip3Exibido = true;
                }
                else
                {
                    level1Control.tip3Exibido = false;
                }

                // Always loads "level1", whatever levelAtual was read above.
                SceneManager.LoadScene("level1");

            }
        }
        // Closes the New Game panel and panelBlock 0.3 s after No is pressed.
        if(liberarCOntadorNo == true)
        {
            contadorNo += 1.0f * Time.deltaTime;
            if(contadorNo >= 0.3f)
            {
                contadorNo = 0.0f;
                liberarCOntadorNo = false;
                panelBlock.gameObject.SetActive(false);
                panelNovoGame.gameObject.SetActive(false);
            }
        }
        // Closes the no-saved-games notice and panelBlock 0.3 s after OK is pressed.
        if(liberarContadorOK == true)
        {
            contadorOK += 1.0f * Time.deltaTime;
            if (contadorOK >= 0.3f)
            {
                contadorOK = 0.0f;
                liberarContadorOK = false;
                panelNoGamesSaved.gameObject.SetActive(false);
                panelBlock.gameObject.SetActive(false);
            }
            
        }
	}

    /// <summary>
    /// Reads levelAtual from PlayerPrefs on every press, so a reset made earlier in the same
    /// session is picked up.
    /// </summary>
    public void continueGame()
    {
        sourceButton.PlayOneShot(somButton);
        GameModeControlllerNEW.levelAtual = PlayerPrefs.GetInt("levelAtual");
        // 0 is both the GetInt default for a missing key and the value resetSave.clickSave stores,
        // so either case counts as no saved game.
        if(GameModeControlllerNEW.levelAtual == 0)
        {
            print("Você não possui nenhum jogo salvo ainda!");
            panelNoGamesSaved.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
        }
        else
        {
            // For any non-zero level, e.g. 3, this path shows the loading text and arms the timer;
            // the load itself happens later in Update.
            loadingText.gameObject.SetActive(true);
            panelBlock.gameObject.SetActive(true);
            liberarContador = true;
        }
        
    }
    /// <summary>
    /// Only arms the OK timer; the panels stay visible until Update closes them.
    /// </summary>
    public void clicouOKNogamesSaved()
    {
        sourceButton.PlayOneShot(somButton);
        liberarContadorOK = true;
    }
    /// <summary>
    /// Only opens the confirmation; nothing is cleared until Yes is pressed.
    /// </summary>
    public void clicouEmNew()
    {
        sourceButton.PlayOneShot(somButton);
        panelNovoGame.gameObject.SetActive(true);
        panelBlock.gameObject.SetActive(true);
    }

    /// <summary>
    /// Quits right after starting the click sound; in the Unity editor Application.Quit does
    /// nothing.
    /// </summary>
    public void quit()
    {
        sourceButton.PlayOneShot(somButton);
        Application.Quit();

    }
    /// <summary>
    /// Yes on the New Game panel: clears progress both in PlayerPrefs and in the static fields,
    /// then loads "level1" without the 0.3 s timer used by Continue.
    /// </summary>
    public void clicouEmSimPanel()
    {
        print("botao OK");
        sourceButton.PlayOneShot(somButton);
        loadingText.gameObject.SetActive(true);
        panelNovoGame.gameObject.SetActive(false);
        PlayerPrefs.SetInt("Coins", 0000);
        // DeleteAll removes every key. Tip and letter keys are written back as 0 below, and
        // missing keys read as 0 through GetInt.
        PlayerPrefs.DeleteAll();
        // Statics survive scene loads, so they are cleared alongside the stored values; coinAtual
        // 0 matches what GetInt("Coins") returns after DeleteAll.
        GameModeControlllerNEW.coinAtual = 0;
        level1Control.tip1Exibido = false;
        level1Control.tip2Exibido = false;
        level1Control.tip3Exibido = false;
        PlayerPrefs.SetInt("Tip1View", 0000);
        PlayerPrefs.SetInt("Tip2View", 0000);
        PlayerPrefs.SetInt("Tip3View", 0000);
        PlayerPrefs.SetInt("letter1", 0000);
        PlayerPrefs.SetInt("letter2", 0000);
        PlayerPrefs.SetInt("letter3", 0000);
        PlayerPrefs.SetInt("letter4", 0000);
        PlayerPrefs.SetInt("letter5", 0000);
        PlayerPrefs.SetInt("letter6", 0000);
        PlayerPrefs.SetInt("letter7", 0000);
        PlayerPrefs.SetInt("letter8", 0000);
        PlayerPrefs.SetInt("letter9", 0000);
        PlayerPrefs.SetInt("letter10", 0000);
        PlayerPrefs.SetInt("letter11", 0000);
        PlayerPrefs.SetInt("letter12", 0000);
        // All twelve letter slots that Update reads are reset here: sorteado flags, field*Typed
        // flags and letter*INT values.
        level1Control.sorteado1 = false;
        level1Control.sorteado2 = false;
        level1Control.sorteado3 = false;
        level1Control.sorteado4 = false;
        level1Control.sorteado5 = false;
        level1Control.sorteado6 = false;
        level1Control.sorteado7 = false;
        level1Control.sorteado8 = false;
        level1Control.sorteado9 = false;
        level1Control.sorteado10 = false;
        level1Control.sorteado11 = false;
        level1Control.sorteado12 = false;

        // In this file field*Typed is cleared only here and in resetaFIeldTypeds; the Continue
        // path leaves it as it is.
        level1Control.field1Typed = false;
        level1Control.field2Typed = false;
        level1Control.field3Typed = false;
        level1Control.field4Typed = false;
        level1Control.field5Typed = false;
        level1Control.field6Typed = false;
        level1Control.field7Typed = false;
        level1Control.field8Typed = false;
        level1Control.field9Typed = false;
        level1Control.field10Typed = false;
        level1Control.field11Typed = false;
        level1Control.field12Typed = false;

        level1Control.letter1INT = 0000;
        level1Control.letter2INT = 0000;
        level1Control.letter3INT = 0000;
        level1Control.letter4INT = 0000;
        level1Control.letter5INT = 0000;
        level1Control.letter6INT = 0000;
        level1Control.letter7INT = 0000;
        level1Control.letter8INT = 0000;
        level1Control.letter9INT = 0000;
        level1Control.letter10INT = 0000;
        level1Control.letter11INT = 0000;
        level1Control.letter12INT = 0000;

        // Stores level 1 as well, as every other way into "level1" does: the level scene's DataSave
        // reads levelAtual back from PlayerPrefs.
        GameModeControlllerNEW.levelAtual = 1;
        PlayerPrefs.SetInt("levelAtual", GameModeControlllerNEW.levelAtual);
        SceneManager.LoadScene("level1");
    }

    /// <summary>
    /// Only arms the No timer; saved data is untouched.
    /// </summary>
    public void clicouEmNaoPanel()
    {
        sourceButton.PlayOneShot(somButton);
        liberarCOntadorNo = true;
    }

    /// <summary>
    /// Clears the twelve field*Typed statics, the same block New Game runs, and nothing else.
    /// </summary>
    public void resetaFIeldTypeds()
    {
        level1Control.field1Typed = false;
        level1Control.field2Typed = false;
        level1Control.field3Typed = false;
        level1Control.field4Typed = false;
        level1Control.field5Typed = false;
        level1Control.field6Typed = false;
        level1Control.field7Typed = false;
        level1Control.field8Typed = false;
        level1Control.field9Typed = false;
        level1Control.field10Typed = false;
        level1Control.field11Typed = false;
        level1Control.field12Typed = false;
    }

    /// <summary>
    /// Steps the menu language once per press: the case matching switchLang sets linguagemINT to
    /// that case number, rewrites every menu text and shows one flag. Starting from 0, presses give
    /// BrasilBand, RussiaBand, IndiaBand, EspanhaBand, ItaliaBand, TurquiaBand, AlemanhaBand,
    /// PoloniaBand, then usaBand, and the cycle repeats. A starting value of 8 or above never
    /// matches any case, because the counter only grows.
    /// </summary>
    public void clicouLanguage()
    {
        switchLang++;
        // Reached only after case 8 wraps the counter to -1, or when it starts at -1.
        if(switchLang == 0)
        {
            GameModeControlllerNEW.linguagemINT = 0;
            print("ingles");
            textoAviso.gameObject.SetActive(true);
            // The \n escapes split the warning over three lines; every case keeps this layout.
            textoAviso.text = "All answers will continue in \n the original language! \n (English)";
            button1Text.text = "New Game";
            button2Text.text = "Continue";
            // In all nine cases this label starts with three spaces.
            button3Text.text = "   Language";
            button4Text.text = "Quit Game";
            textoResetGame.text = "Would you like to begin a new Game? All the progress that you have gotten will be lost!";
            Yes.text = "Yes";
            No.text = "No";
            usaBand.gameObject.SetActive(true);
            BrasilBand.gameObject.SetActive(false);
            RussiaBand.gameObject.SetActive(false);
            IndiaBand.gameObject.SetActive(false);
            EspanhaBand.gameObject.SetActive(false);
            ItaliaBand.gameObject.SetActive(false);
            TurquiaBand.gameObject.SetActive(false);
            AlemanhaBand.gameObject.SetActive(false);
            PoloniaBand.gameObject.SetActive(false);

        }
        // These are separate ifs, not else-ifs. Only one can match per press, because case 8 alone
        // changes switchLang and it is checked last.
        if (switchLang == 1)
        {
            GameModeControlllerNEW.linguagemINT = 1;
            print("portugues");
            textoAviso.gameObject.SetActive(true);
            textoAviso.text = "Todas as respostas continuarão \n no idioma original! \n (English)";
            button1Text.text = "Novo Jogo";
            button2Text.text = "Continuar";
            button3Text.text = "   Linguagem";
            button4Text.text = "Sair do Jogo";
            textoResetGame.text = "Você gostaria de começar um Novo Jogo? Todo o progresso que você tem até o momento será perdido!";
            Yes.text = "Sim";
            No.text = "Não";
            usaBand.gameObject.SetActive(false);
            BrasilBand.gameObject.SetActive(true);
            RussiaBand.gameObject.SetActive(false);
            IndiaBand.gameObject.SetActive(false);
            EspanhaBand.gameObject.SetActive(false);
            ItaliaBand.gameObject.SetActive(false);
            TurquiaBand.gameObject.SetActive(false);
            AlemanhaBand.gameObject.SetActive(false);
            PoloniaBand.gameObject.SetActive(false);

        }
        if (switchLang == 2)
        {
            GameModeControlllerNEW.linguagemINT = 2;
            print("russo");
            textoAviso.gameObject.SetActive(true);
            textoAviso.text = "Все ответы будут продолжены \n на языке оригинала! \n (English)";
            button1Text.text = "Новая игра";
            button2Text.text = "Продолжить";
            button3Text.text = "   язык";
            button4Text.text = "Выйти из игры";
            textoResetGame.text = "Хотите начать новую игру? Весь достигнутый вами прогресс будет потерян!";
            Yes.text = "да";
            No.text = "на";
            usaBand.gameObject.SetActive(false);
            BrasilBand.gameObject.SetActive(false);
            RussiaBand.gameObject.SetActive(true);
            IndiaBand.gameObject.SetActive(false);
            EspanhaBand.gameObject.SetActive(false);
            ItaliaBand.gameObject.SetActive(false);
            TurquiaBand.gameObject.SetActive(false);
            AlemanhaBand.gameObject.SetActive(false);
            PoloniaBand.gameObject.SetActive(false);

        }
        if (switchLang == 3)
        {
            GameModeControlllerNEW.linguagemINT = 3;
            print("Híndi");
            textoAviso.gameObject.SetActive(true);
            textoAviso.text = "सभी उत्तर मूल भाषा \n में जारी रहेगा! \n (English)";
            button1Text.text = "नया खेल";
            button2Text.text = "जारी रखने के लिए";
            button3Text.text = "   भाषा";
            button4Text.text = "खेल छोड़ो";
            textoResetGame.text = "क्या आप एक नया गेम शुरू करना चाहते हैं? अब तक सभी प्रगति खो जाएगी!";
            Yes.text = "हां";
            No.text = "मत करो";
            usaBand.gameObject.SetActive(false);
            BrasilBand.gameObject.SetActive(false);
            RussiaBand.gameObject.SetActive(false);
            IndiaBand.gameObject.SetActive(true);
            EspanhaBand.gameObject.SetActive(false);
            ItaliaBand.gameObject.SetActive(false);
            TurquiaBand.gameObject.SetActive(false);
            AlemanhaBand.gameObject.SetActive(false);
            PoloniaBand.gameObject.SetActive(false);

        }
        if (switchLang == 4)
        {
            GameModeControlllerNEW.linguagemINT = 4;
            print("Espanol");
            textoAviso.gameObject.SetActive(true);
            textoAviso.text = "Todas las respuestas continuarán \n en el idioma original! \n (English)";
            button1Text.text = "Nuevo juego";
            button2Text.text = "Continuar";
            button3Text.text = "   Idioma";
            button4Text.text = "Salir del juego";
            textoResetGame.text = "¿Quieres empezar un nuevo juego ? ¡Todo el progreso que tienes hasta el momento será perdido!";
            Yes.text = "Sí";
            No.text = "No";
            usaBand.gameObject.SetActive(false);
            BrasilBand.gameObject.SetActive(false);
            RussiaBand.gameObject.SetActive(false);
            IndiaBand.gameObject.SetActive(false);
            EspanhaBand.gameObject.SetActive(true);
            ItaliaBand.gameObject.SetActive(false);
            TurquiaBand.gameObject.SetActive(false);
            AlemanhaBand.gameObject.SetActive(false);
            PoloniaBand.gameObject.SetActive(false);
        }
        if (switchLang == 5)
        {
            GameModeControlllerNEW.linguagemINT = 5;
            print("italiano");
            textoAviso.gameObject.SetActive(true);
            textoAviso.text = "Tutte le risposte continueranno \n in la lingua originale! \n (inglese)";
            button1Text.text = "Nuovo gioco";
            button2Text.text = "Continua";
            button3Text.text = "   Linguaggio";
            button4Text.text = "Abbandonare il gioco";
            textoResetGame.text = "Ti piacerebbe iniziare un nuovo gioco? Tutti i progressi che hai ottenuto saranno persi!";
            Yes.text = "sì";
            No.text = "No";
            usaBand.gameObject.SetActive(false);
            BrasilBand.gameObject.SetActive(false);
            RussiaBand.gameObject.SetActive(false);
            IndiaBand.gameObject.SetActive(false);
            EspanhaBand.gameObject.SetActive(false);
            ItaliaBand.gameObject.SetActive(true);
            TurquiaBand.gameObject.SetActive(false);
            AlemanhaBand.gameObject.SetActive(false);
            PoloniaBand.gameObject.SetActive(false);
        }
        if (switchLang == 6)
        {
            GameModeControlllerNEW.linguagemINT = 6;
            print("turco");
            textoAviso.gameObject.SetActive(true);
            textoAviso.text = "Tüm cevaplar orijinal \n dilinde devam edecek! \n (İngilizce)";
            button1Text.text = "Yeni oyun";
            button2Text.text = "Devam et";
            button3Text.text = "   Dil";
            button4Text.text = "Oyundan çık";
            textoResetGame.text = "Yeni bir oyuna başlamak ister misiniz? Aldığınız tüm ilerleme kaybolacak!";
            Yes.text = "Evet";
            No.text = "Yok hayır";
            usaBand.gameObject.SetActive(false);
            BrasilBand.gameObject.SetActive(false);
            RussiaBand.gameObject.SetActive(false);
            IndiaBand.gameObject.SetActive(false);
            EspanhaBand.gameObject.SetActive(false);
            ItaliaBand.gameObject.SetActive(false);
            TurquiaBand.gameObject.SetActive(true);
            AlemanhaBand.gameObject.SetActive(false);
            PoloniaBand.gameObject.SetActive(false);
        }
        if (switchLang == 7)
        {
            GameModeControlllerNEW.linguagemINT = 7;
            print("alemão");
            textoAviso.gameObject.SetActive(true);
            textoAviso.text = "Alle Antworten werden in der \n Originalsprache fortgesetzt! \n (Englisch)";
            button1Text.text = "Neues Spiel";
            button2Text.text = "Fortsetzen";
            button3Text.text = "   Sprache";
            button4Text.text = "Spiel verlassen";
            textoResetGame.text = "Möchten Sie ein neues Spiel beginnen? Alle Fortschritte, die Sie erzielt haben, gehen verloren!";
            Yes.text = "Ja";
            No.text = "Nein";
            usaBand.gameObject.SetActive(false);
            BrasilBand.gameObject.SetActive(false);
            RussiaBand.gameObject.SetActive(false);
            IndiaBand.gameObject.SetActive(false);
            EspanhaBand.gameObject.SetActive(false);
            ItaliaBand.gameObject.SetActive(false);
            TurquiaBand.gameObject.SetActive(false);
            AlemanhaBand.gameObject.SetActive(true);
            PoloniaBand.gameObject.SetActive(false);
        }
        if (switchLang == 8)
        {
            GameModeControlllerNEW.linguagemINT = 8;
            // The next press increments -1 to 0, giving case 0 (usaBand); no check follows this
            // block, so the -1 triggers nothing on this press.
            switchLang = -1;
            print("polonês");
            textoAviso.gameObject.SetActive(true);
            textoAviso.text = "Wszystkie odpowiedzi będą kontynuowane \n w oryginalnym języku! \n (angielski)";
            button1Text.text = "Nowa gra";
            button2Text.text = "Dalej";
            button3Text.text = "   Język";
            button4Text.text = "Zakończyć grę";
            textoResetGame.text = "Czy chcesz rozpocząć nową grę? Cały postęp, który otrzymałeś, zostanie utracony!";
            Yes.text = "tak";
            No.text = "Nie";
            usaBand.gameObject.SetActive(false);
            BrasilBand.gameObject.SetActive(false);
            RussiaBand.gameObject.SetActive(false);
            IndiaBand.gameObject.SetActive(false);
            EspanhaBand.gameObject.SetActive(false);
            ItaliaBand.gameObject.SetActive(false);
            TurquiaBand.gameObject.SetActive(false);
            AlemanhaBand.gameObject.SetActive(false);
            PoloniaBand.gameObject.SetActive(true);
        }

    }



    
}
