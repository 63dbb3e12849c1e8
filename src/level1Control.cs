//SCRIPT PRINCIPAL, responsavel pelo sistema e construção de toda a logica do level, incluindo contadores de vitoria e algumas traduções.
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class level1Control : MonoBehaviour
{
    //Variaveis Popups useless text
    public static bool field1Typed; //VERIFICA SE O CAMPO FOI PREENCHIDO
    public static bool field2Typed; //E LIBERARÁ SE VERIFICAR ALGUM CAMPO TYPADO
    public static bool field3Typed;
    public static bool field4Typed;
    public static bool field5Typed;
    public static bool field6Typed;
    public static bool field7Typed;
    public static bool field8Typed;
    public static bool field9Typed;
    public static bool field10Typed;
    public static bool field11Typed;
    public static bool field12Typed;
    public static bool ultimoTYped; //ENVIA SE O ULTIMO TYPED FOI EXECUTADO
    public static bool verificaLastTyped;
    public Text digito1; //recebe o texto no digito, para ocultar o texto caso desative a checagem 
    public Text digito2;
    public Text digito3;
    public Text digito4;
    public Text digito5;
    public Text digito6;
    public Text digito7;
    public Text digito8;
    public Text digito9;
    public Text digito10;
    public Text digito11;
    public Text digito12;
    public static bool tip1Exibido; //VERIFICAÇÃO DA DICA SE O JOGADOR PEDIU ELA
    public static bool tip2Exibido;
    public static bool tip3Exibido;
    public static int tip1ExibidoINT; //VERIFICAÇÃO DA DICA SE O JOGADOR PEDIU ELA - CANAL DE SE TORNAR BOOL POSTERIORMENTE
    public static int tip2ExibidoINT;
    public static int tip3ExibidoINT;
    public AudioClip somWin; //DA O AUDIOCLIP
    private AudioSource sourceWin;
    public AudioClip somLooser;
    private AudioSource sourceLooser;
    public Image panelWrong; //PAINEL WRONG, E O PAINEL DO LEVEL 1 DE VITORIA
    public Image panelWinLvL1;
    public Image panelBLOCK;
    public Text coinText;
    public float contadorWin; //DAR O TEMPO NO WIN SE O JOGADOR ACERTOU O MISTERIO DO ACESSO 
    public float contadorLooser; //DAR O TEMPO NO LOOSER SE O JOGADOR ERROU OS TYPEDS
    public Text CorrectLetter1; //RECEBE AS LETRAS CORRETAS, E APLICA NA INTERFACE CORRESPONDENTE
    public Text CorrectLetter2;
    public Text CorrectLetter3;
    public Text CorrectLetter4;
    public Text CorrectLetter5;
    public Text CorrectLetter6;
    public Text CorrectLetter7;
    public Text CorrectLetter8;
    public Text CorrectLetter9;
    public Text CorrectLetter10;
    public Text CorrectLetter11;
    public Text CorrectLetter12;
    public GameObject RectangleType1; //RECEBE OS RECTANGULOS, E OS DEIXA INVISIVEL DEPENDENDO DA RESPOSTA
    public GameObject RectangleType2;
    public GameObject RectangleType3;
    public GameObject RectangleType4;
    public GameObject RectangleType5;
    public GameObject RectangleType6;
    public GameObject RectangleType7;
    public GameObject RectangleType8;
    public GameObject RectangleType9;
    public GameObject RectangleType10;
    public GameObject RectangleType11;
    public GameObject RectangleType12;
    public Text LetraButton1;
    public Text LetraButton2;
    public Text LetraButton3;
    public Text LetraButton4;
    public Text LetraButton5;
    public Text LetraButton6;
    public Text LetraButton7;
    public Text LetraButton8;
    public Text LetraButton9;
    public Text LetraButton10;
    public Text tip1Texto;
    public Text tip2Texto;
    public Text tip3Texto;
    public static bool sorteado1; //VERIFICAÇÃO SE A LETRA FOI SORTEADA (CONTROL DAS LETRAS SORTEADAS)
    public static bool sorteado2;
    public static bool sorteado3;
    public static bool sorteado4;
    public static bool sorteado5;
    public static bool sorteado6;
    public static bool sorteado7;
    public static bool sorteado8;
    public static bool sorteado9;
    public static bool sorteado10;
    public static bool sorteado11;
    public static bool sorteado12;
    public static int letter1INT; //CRIA VARIAVEIS INT PARA QUE POSSA FAZER OS LOADS DO PLAYER
    public static int letter2INT;
    public static int letter3INT;
    public static int letter4INT;
    public static int letter5INT;
    public static int letter6INT;
    public static int letter7INT;
    public static int letter8INT;
    public static int letter9INT;
    public static int letter10INT;
    public static int letter11INT;
    public static int letter12INT;
    public static bool verificarRandom; //LIBERA A VERIFICAÇÃO DO NUMERO SORTEADO
    public static int randomLetter; //SORTEIA UM NUMERO PARA TORNAR A LETRA VISIVEL
    public bool ReiniciarRandom;
    public float contador8;
    public static int numeroDeErros; //NUMERO DE ERROS DOS TYPEDS - NÃO ESTA SENDO USADO, CAIU EM SUBSTITUIÇÃO DO SISTEMA DE VER FIELDS PREENCHIDOS
    public bool liberarVerificaLoad;
    public bool liberarContadorLoad; //LIBERARÁ O CONTADOR DE LOAD PARA EXECUTAR TODOS OS USOS DE LOAD
    public float contadorVerLoad;
    public Text loadingtext; //VERIFICAÇÃO DA LOADING TEXT, SE ESTIVER ATIVO, BLOQUEIA O FUNCIONAMENTO DO JOGO ATÉ O LOAD SER CONCLUIDO E TORNAR O MESMO INATIVO
    public static bool liberarVerifFullLetters; //VERIFICAÇÃO DO SORTEADO12, QUANDO TODAS AS LETRAS ESTIVERREM VERDADEIRAS, LIBERARÁ A COMPRA
    public bool aplicaGabarito; //VERIFICAÇÃO DO NUMERO DE CHARS DO TOTAL DESEJADA - QUAIS RECTANGULOS SERÃO DESATIVADOS
    public bool atualizaCorrectLetter; //ATUALIZA AS LETRAS CORRETAS
    public bool atualizaLetraButtons; //ATUALIZA AS LETRAS DOS BUTTONS
    public bool acertoMizeravi; //VERIFICADOR QUE MANDARÁ VER SE O USUARIO ACERTOU A PORRA DO LEVEL INTEIRO
    public Text textoPergunta;
    public bool liberarExibirTIPS;


    /// <summary>
    /// Start only raises flags and shows the blocking panel and loading text. The real level setup
    /// waits in Update until contadorVerLoad reaches 2 seconds, so that DataSave and gabarito,
    /// which are released here, have time to load their values first.
    /// </summary>
    void Start()
    {
        DataSave.liberarLoad = true;
        gabarito.liberarGabarito = true;
        print("EXECUTOU START DO LEVEL1CONTROL");
        panelBLOCK.gameObject.SetActive(true);
        loadingtext.gameObject.SetActive(true);
        // Both fields read the same GetComponent<AudioSource>() result, so the win and wrong
        // sounds share one AudioSource on this object.
        sourceWin = GetComponent<AudioSource>();
        sourceLooser = GetComponent<AudioSource>();
        liberarContadorLoad = true;
    }

    /// <summary>
    /// Update drives the level as a set of one-shot flags. Each block runs while its flag is true
    /// and then clears it. A block that sets the flag of a later block hands work to that block, in
    /// the same frame or the next one.
    /// </summary>
    void Update()
    {
        if (liberarContadorLoad) //scripts que são executados apenas uma vez após o carregamento da cena na Start.
        { //basicamente a função da Start!
            // Time.deltaTime accumulates real seconds. At about 60 fps, 2 seconds is about 120
            // frames before the block below runs.
            contadorVerLoad = contadorVerLoad + 1 * Time.deltaTime;
            if (contadorVerLoad >= 2) //verificação do load executa após 2 segundos de carregamento via Start
            {
                // verificaOqueFoiComprado must run before the flags below. It reads the loaded
                // letterNINT and tipNExibidoINT values into sorteadoN and tipNExibido, and the
                // full-letters check raised here depends on those sorteado flags.
                verificaOqueFoiComprado();
                aplicaGabarito = true;
                atualizaCorrectLetter = true;
                atualizaLetraButtons = true;
                contadorVerLoad = 0;
                liberarContadorLoad = false;
                // Raising this after the load lets the purchase limit be recomputed from letters
                // that were restored from a save.
                liberarVerifFullLetters = true;
                coinText.text = GameModeControlllerNEW.coinAtual.ToString();
                panelBLOCK.gameObject.SetActive(false);
                loadingtext.gameObject.SetActive(false);
                // The level is written as soon as loading finishes, so reopening the app returns
                // to this level even if it is never won.
                PlayerPrefs.SetInt("levelAtual", GameModeControlllerNEW.levelAtual); //salva o level no banco de dados para quando abrir o aplicativo novamente ele levar para a fase onde ele parou
                liberarExibirTIPS = true;
            }
        }
        // This runs on the frame liberarContadorLoad finishes and shows again the tips that
        // verificaOqueFoiComprado has already shown. It is harmless if a tip flag is false.
        if (liberarExibirTIPS)
        {
            if (tip1Exibido)
            {
                tip1Texto.gameObject.SetActive(true);
                print("tip1Exibido");
            }
            if (tip2Exibido)
            {
                tip2Texto.gameObject.SetActive(true);
                print("tip2Exibido");
            }
            if (tip3Exibido)
            {
                tip3Texto.gameObject.SetActive(true);
                print("tip3Exibido");
            }
            liberarExibirTIPS = false;
        }
        //COMEÇO BLOCK DO GABARITO COM O NUMERO DE CHARS 
        if (aplicaGabarito) //Ativo somente no Update
        {
            // The hidden leading fields are marked typed so that any check that counts filled
            // fields treats them as done. The field numbers set true here must match the hidden
            // leading slots for each length.
            if (gabarito.numeroDeCharsResposta == 2) //NUMERO DE CHARS PERMISITIVO DESTE COMANDO
            {
                RectangleType1.gameObject.SetActive(false); //DESATIVA OS RECTANGULOS NÃO USADOS, E LIBERA O USO DOS TYPEDS DESEJAVEIS
                RectangleType2.gameObject.SetActive(false);
                RectangleType3.gameObject.SetActive(false);
                RectangleType4.gameObject.SetActive(false);
                RectangleType5.gameObject.SetActive(false);
                RectangleType8.gameObject.SetActive(false);
                RectangleType9.gameObject.SetActive(false);
                RectangleType10.gameObject.SetActive(false);
                RectangleType11.gameObject.SetActive(false);
                RectangleType12.gameObject.SetActive(false);
                field1Typed = true; //ESSES 5 TRUES SÃO IMPORTANTES
                field2Typed = true; //SE NÃO FAZER EFEITO É 
                field3Typed = true; //NÃO CONSEGUIMOS VERIFICAR
                field4Typed = true;
                field5Typed = true;
            }
            // For 3 chars, slots 5-7 stay visible. Slots 1-4 and 8-12 are hidden.
            if (gabarito.numeroDeCharsResposta == 3)
            {
                RectangleType1.gameObject.SetActive(false);
                RectangleType2.gameObject.SetActive(false);
                RectangleType3.gameObject.SetActive(false);
                RectangleType4.gameObject.SetActive(false);
                RectangleType8.gameObject.SetActive(false);
                RectangleType9.gameObject.SetActive(false);
                RectangleType10.gameObject.SetActive(false);
                RectangleType11.gameObject.SetActive(false);
                RectangleType12.gameObject.SetActive(false);
                field1Typed = true;
                field2Typed = true;
                field3Typed = true;
                field4Typed = true;
            }
            // For 4 chars, slots 5-8 stay visible.
            if (gabarito.numeroDeCharsResposta == 4)
            {
                print("num char = 4 executando");
                RectangleType1.gameObject.SetActive(false);
                RectangleType2.gameObject.SetActive(false);
                RectangleType3.gameObject.SetActive(false);
                RectangleType4.gameObject.SetActive(false);
                RectangleType9.gameObject.SetActive(false);
                RectangleType10.gameObject.SetActive(false);
                RectangleType11.gameObject.SetActive(false);
                RectangleType12.gameObject.SetActive(false);
                field1Typed = true;
                field2Typed = true;
                field3Typed = true;
                field4Typed = true;
            }
            // For 5 chars, slots 5-9 stay visible.
            if (gabarito.numeroDeCharsResposta == 5)
            {
                RectangleType1.gameObject.SetActive(false);
                RectangleType2.gameObject.SetActive(false);
                RectangleType3.gameObject.SetActive(false);
                RectangleType4.gameObject.SetActive(false);
                RectangleType10.gameObject.SetActive(false);
                RectangleType11.gameObject.SetActive(false);
                RectangleType12.gameObject.SetActive(false);
                field1Typed = true;
                field2Typed = true;
                field3Typed = true;
                field4Typed = true;
            }
            // For 6 chars, slots 4-9 stay visible.
            if (gabarito.numeroDeCharsResposta == 6)
            {
                RectangleType1.gameObject.SetActive(false);
                RectangleType2.gameObject.SetActive(false);
                RectangleType3.gameObject.SetActive(false);
                RectangleType10.gameObject.SetActive(false);
                RectangleType11.gameObject.SetActive(false);
                RectangleType12.gameObject.SetActive(false);
                field1Typed = true;
                field2Typed = true;
                field3Typed = true;
            }
            // For 7 chars, slots 4-10 stay visible.
            if (gabarito.numeroDeCharsResposta == 7)
            {
                RectangleType1.gameObject.SetActive(false);
                RectangleType2.gameObject.SetActive(false);
                RectangleType3.gameObject.SetActive(false);
                RectangleType11.gameObject.SetActive(false);
                RectangleType12.gameObject.SetActive(false);
                field1Typed = true;
                field2Typed = true;
                field3Typed = true;
            }
            // For 8 chars, slots 3-10 stay visible.
            if (gabarito.numeroDeCharsResposta == 8)
            {
                RectangleType1.gameObject.SetActive(false);
                RectangleType2.gameObject.SetActive(false);
                RectangleType11.gameObject.SetActive(false);
                RectangleType12.gameObject.SetActive(false);
                field1Typed = true;
                field2Typed = true;
            }
            // For 9 chars, slots 3-11 stay visible.
            if (gabarito.numeroDeCharsResposta == 9)
            {
                RectangleType1.gameObject.SetActive(false);
                RectangleType2.gameObject.SetActive(false);
                RectangleType12.gameObject.SetActive(false);
                field1Typed = true;
                field2Typed = true;
            }
            // For 10 chars, slots 2-11 stay visible.
            if (gabarito.numeroDeCharsResposta == 10)
            {
                RectangleType1.gameObject.SetActive(false);
                RectangleType12.gameObject.SetActive(false);
                field1Typed = true;
            }
            // For 11 chars, only slot 12 is hidden. A length of 12 hides nothing and sets no field
            // as typed.
            if (gabarito.numeroDeCharsResposta == 11)
            {
                RectangleType12.gameObject.SetActive(false);
            }
            // Any length outside 2-12 falls through every branch, so every rectangle stays
            // visible.
            aplicaGabarito = false;
        }
        //FIM BLOCK DO GABARITO COM O NUMERO DE CHARS
        //COMEÇO BLOCK GERENCIAR VERIFICAÇÃO SE A LETRA FOI COMPRADA E APLICAR A MESMA NOS ACERTOS DO PLAYER
        if (atualizaLetraButtons)
        {//ATUALIZA LETRAS NOS BUTTONS
            // The ten letter buttons are filled from gabarito. They are set once after loading and
            // never refreshed during the level.
            LetraButton1.text = gabarito.Button1Letra;
            LetraButton2.text = gabarito.Button2Letra;
            LetraButton3.text = gabarito.Button3Letra;
            LetraButton4.text = gabarito.Button4Letra;
            LetraButton5.text = gabarito.Button5Letra;
            LetraButton6.text = gabarito.Button6Letra;
            LetraButton7.text = gabarito.Button7Letra;
            LetraButton8.text = gabarito.Button8Letra;
            LetraButton9.text = gabarito.Button9Letra;
            LetraButton10.text = gabarito.Button10Letra;
            atualizaLetraButtons = false;
        }
        if (atualizaCorrectLetter)
        {//ATUALIZA LETRAS NOS 12 POSSIVEIS CORRETOS
            // All 12 correct letters are written even for unused slots. They stay invisible until
            // a reveal activates the matching CorrectLetter object.
            CorrectLetter1.text = gabarito.char1Correto;
            CorrectLetter2.text = gabarito.char2Correto;
            CorrectLetter3.text = gabarito.char3Correto;
            CorrectLetter4.text = gabarito.char4Correto;
            CorrectLetter5.text = gabarito.char5Correto;
            CorrectLetter6.text = gabarito.char6Correto;
            CorrectLetter7.text = gabarito.char7Correto;
            CorrectLetter8.text = gabarito.char8Correto;
            CorrectLetter9.text = gabarito.char9Correto;
            CorrectLetter10.text = gabarito.char10Correto;
            CorrectLetter11.text = gabarito.char11Correto;
            CorrectLetter12.text = gabarito.char12Correto;
            atualizaCorrectLetter = false;
        }
        //FIM BLOCK GERENCIAR VERIFICAÇÃO SE A LETRA FOI COMPRADA E APLICAR A MESMA NOS ACERTOS DO PLAYER



        if (verificaLastTyped)
        {
            // For 2 chars, the check waits on field 7, which is the last slot tested by the 2-char
            // win rule below.
            if (gabarito.numeroDeCharsResposta == 2 && field7Typed)
                ultimoTYped = true;
            if (gabarito.numeroDeCharsResposta == 3 && field7Typed)
                ultimoTYped = true;
            if (gabarito.numeroDeCharsResposta == 4 && field8Typed)
                ultimoTYped = true;
            if (gabarito.numeroDeCharsResposta == 5 && field9Typed)
                ultimoTYped = true;
            if (gabarito.numeroDeCharsResposta == 6 && field9Typed)
                ultimoTYped = true;
            if (gabarito.numeroDeCharsResposta == 7 && field10Typed)
                ultimoTYped = true;
            if (gabarito.numeroDeCharsResposta == 8 && field10Typed)
                ultimoTYped = true;
            if (gabarito.numeroDeCharsResposta == 9 && field11Typed)
                ultimoTYped = true;
            if (gabarito.numeroDeCharsResposta == 10 && field11Typed)
                ultimoTYped = true;
            if (gabarito.numeroDeCharsResposta == 11 && field11Typed)
                ultimoTYped = true;
            if (gabarito.numeroDeCharsResposta == 12 && field12Typed)
                ultimoTYped = true;
            verificaLastTyped = false;
        }
        // ultimoTYped stays true across frames until the win or loss path clears it, so contador8
        // keeps counting while it is set.
        if (ultimoTYped)//Se o ultimo campo habilitado foi preenchido
        {
            print("executou ultimoTyped");
            contador8 = contador8 + 1 * Time.deltaTime;
            // The half-second delay comes before the answer is judged. Example: at 60 fps this is
            // about 30 frames after the last field is filled.
            if (contador8 >= 0.5f)
            { //se passar 0.5f, a verificação será executada
                // Each rule requires level1.fieldNCorreto for exactly the visible slots of that
                // length, the same slots left active by the rectangle block. If one range is
                // changed, the other must change with it.
                if (gabarito.numeroDeCharsResposta == 2 && level1.field6Correto && level1.field7Correto)
                {
                    acertoMizeravi = true;
                }
                if (gabarito.numeroDeCharsResposta == 3 && level1.field5Correto && level1.field6Correto && level1.field7Correto)
                {
                    acertoMizeravi = true;
                }
                if (gabarito.numeroDeCharsResposta == 4 && level1.field5Correto && level1.field6Correto && level1.field7Correto && level1.field8Correto)
                {
                    acertoMizeravi = true;
                }
                if (gabarito.numeroDeCharsResposta == 5 && level1.field5Correto && level1.field6Correto && level1.field7Correto && level1.field8Correto && level1.field9Correto)
                {
                    acertoMizeravi = true;
                }
                if (gabarito.numeroDeCharsResposta == 6 && level1.field4Correto && level1.field5Correto && level1.field6Correto && level1.field7Correto && level1.field8Correto && level1.field9Correto)
                {
                    acertoMizeravi = true;
                }
                if (gabarito.numeroDeCharsResposta == 7 && level1.field4Correto && level1.field5Correto && level1.field6Correto && level1.field7Correto && level1.field8Correto && level1.field9Correto && level1.field10Correto)
                {
                    acertoMizeravi = true;
                }
                if (gabarito.numeroDeCharsResposta == 8 && level1.field3Correto && level1.field4Correto && level1.field5Correto && level1.field6Correto && level1.field7Correto && level1.field8Correto && level1.field9Correto && level1.field10Correto)
                {
                    acertoMizeravi = true;
                }
                if (gabarito.numeroDeCharsResposta == 9 && level1.field3Correto && level1.field4Correto && level1.field5Correto && level1.field6Correto && level1.field7Correto && level1.field8Correto && level1.field9Correto && level1.field10Correto && level1.field11Correto)
                {
                    acertoMizeravi = true;
                }
                if (gabarito.numeroDeCharsResposta == 10 && level1.field2Correto && level1.field3Correto && level1.field4Correto && level1.field5Correto && level1.field6Correto && level1.field7Correto && level1.field8Correto && level1.field9Correto && level1.field10Correto && level1.field11Correto)
                {
                    acertoMizeravi = true;
                }
                if (gabarito.numeroDeCharsResposta == 11 && level1.field1Correto && level1.field2Correto && level1.field3Correto && level1.field4Correto && level1.field5Correto && level1.field6Correto && level1.field7Correto && level1.field8Correto && level1.field9Correto && level1.field10Correto && level1.field11Correto)
                {
                    acertoMizeravi = true;
                }
                if (gabarito.numeroDeCharsResposta == 12 && level1.field1Correto && level1.field2Correto && level1.field3Correto && level1.field4Correto && level1.field5Correto && level1.field6Correto && level1.field7Correto && level1.field8Correto && level1.field9Correto && level1.field10Correto && level1.field11Correto && level1.field12Correto)
                {
                    acertoMizeravi = true;
                }
                // acertoMizeravi is never reset in this class. Once set, the win path keeps
                // running every frame until the scene is loaded.
                if (acertoMizeravi == true)
                { //EXECUTA O QUE SERÁ FEITO SE O JOGADOR ACERTOU O QUE DEVIA (SISTEMA DE VITORIA)
                    // contadorWin grows from the first winning frame. The thresholds below split
                    // the win into three steps: feedback at once, save reset at 1 second, and
                    // scene change at 2 seconds.
                    contadorWin = contadorWin + 1 * Time.deltaTime;
                    // Comparing with this frame's deltaTime restricts the sound, the panels and
                    // the ad request to the first frame of the win, at any frame rate. Example: a
                    // first frame of 0.033 s plays the sound once, and the next frame reaches
                    // 0.066 s and skips it.
                    if (contadorWin <= Time.deltaTime)
                    {
                        sourceWin.PlayOneShot(somWin);
                        panelWinLvL1.gameObject.SetActive(true);
                        panelBLOCK.gameObject.SetActive(true);
                        loadingtext.gameObject.SetActive(true);
                        // This only raises a flag read by UnityAds. Showing the interstitial is
                        // left to that class.
                        UnityAds.liberarIntersticial = true;
                    }
                    // From 1 second on, these keys are rewritten to 0 on every frame until the
                    // scene changes. This clears the saved tips and revealed letters so that the
                    // next level does not restore them.
                    if (contadorWin >= 1f)
                    { //DA PLAYERPREF 0 PARA USAR COMO BASE

                        limparChavesSalvas();

                    }
                    if (contadorWin >= 2f)
                    {
                        // Instance fields such as contadorWin and acertoMizeravi do not need
                        // resetting, because the next scene creates a new instance of this
                        // component.
                        contador8 = 0;
                        avancarLevel();
                    }
                }
                else
                { //SISTEMA DE LOSES CASO ESCREVER ERRADO NOS TYPEDS
                    // The loss path runs for one frame per failed check. contador8 and
                    // contadorLooser are zeroed at the end of this block, so the next wrong answer
                    // starts both timers again.
                    contadorLooser = contadorLooser + 1 * Time.deltaTime;
                    // This is the same first-frame window as the win feedback. It plays the wrong
                    // sound, shows panelWrong and clears ultimoTYped so the check stops repeating.
                    if (contadorLooser <= Time.deltaTime)
                    {
                        print("wrong! Try Again!");
                        sourceLooser.PlayOneShot(somLooser);
                        panelWrong.gameObject.SetActive(true);
                        panelBLOCK.gameObject.SetActive(true);
                        ultimoTYped = false;
                    }
                    // The typed digits are hidden so the player sees empty slots again after a
                    // wrong answer.
                    digito1.gameObject.SetActive(false);
                    digito2.gameObject.SetActive(false);
                    digito3.gameObject.SetActive(false);
                    digito4.gameObject.SetActive(false);
                    digito5.gameObject.SetActive(false);
                    digito6.gameObject.SetActive(false);
                    digito7.gameObject.SetActive(false);
                    digito8.gameObject.SetActive(false);
                    digito9.gameObject.SetActive(false);
                    digito10.gameObject.SetActive(false);
                    digito11.gameObject.SetActive(false);
                    digito12.gameObject.SetActive(false);
                    // The typed flags go back to their state right after loading. The leading
                    // unused fields become true again and every other field becomes false, so the
                    // player has to retype all visible slots. These ranges must stay in step with
                    // the aplicaGabarito block.
                    if (gabarito.numeroDeCharsResposta == 2)
                    {
                        field1Typed = true;
                        field2Typed = true;
                        field3Typed = true;
                        field4Typed = true;
                        field5Typed = true;
                        field6Typed = false;
                        field7Typed = false;
                        field8Typed = false;
                        field9Typed = false;
                        field10Typed = false;
                        field11Typed = false;
                        field12Typed = false;
                    }
                    if (gabarito.numeroDeCharsResposta == 3)
                    {
                        field1Typed = true;
                        field2Typed = true;
                        field3Typed = true;
                        field4Typed = true;
                        field5Typed = false;
                        field6Typed = false;
                        field7Typed = false;
                        field8Typed = false;
                        field9Typed = false;
                        field10Typed = false;
                        field11Typed = false;
                        field12Typed = false;
                    }
                    if (gabarito.numeroDeCharsResposta == 4)
                    {
                        field1Typed = true;
                        field2Typed = true;
                        field3Typed = true;
                        field4Typed = true;
                        field5Typed = false;
                        field6Typed = false;
                        field7Typed = false;
                        field8Typed = false;
                        field9Typed = false;
                        field10Typed = false;
                        field11Typed = false;
                        field12Typed = false;
                    }
                    if (gabarito.numeroDeCharsResposta == 5)
                    {
                        field1Typed = true;
                        field2Typed = true;
                        field3Typed = true;
                        field4Typed = true;
                        field5Typed = false;
                        field6Typed = false;
                        field7Typed = false;
                        field8Typed = false;
                        field9Typed = false;
                        field10Typed = false;
                        field11Typed = false;
                        field12Typed = false;
                    }
                    if (gabarito.numeroDeCharsResposta == 6)
                    {
                        field1Typed = true;
                        field2Typed = true;
                        field3Typed = true;
                        field4Typed = false;
                        field5Typed = false;
                        field6Typed = false;
                        field7Typed = false;
                        field8Typed = false;
                        field9Typed = false;
                        field10Typed = false;
                        field11Typed = false;
                        field12Typed = false;
                    }
                    if (gabarito.numeroDeCharsResposta == 7)
                    {
                        field1Typed = true;
                        field2Typed = true;
                        field3Typed = true;
                        field4Typed = false;
                        field5Typed = false;
                        field6Typed = false;
                        field7Typed = false;
                        field8Typed = false;
                        field9Typed = false;
                        field10Typed = false;
                        field11Typed = false;
                        field12Typed = false;
                    }
                    if (gabarito.numeroDeCharsResposta == 8)
                    {
                        field1Typed = true;
                        field2Typed = true;
                        field3Typed = false;
                        field4Typed = false;
                        field5Typed = false;
                        field6Typed = false;
                        field7Typed = false;
                        field8Typed = false;
                        field9Typed = false;
                        field10Typed = false;
                        field11Typed = false;
                        field12Typed = false;
                    }
                    if (gabarito.numeroDeCharsResposta == 9)
                    {
                        field1Typed = true;
                        field2Typed = true;
                        field3Typed = false;
                        field4Typed = false;
                        field5Typed = false;
                        field6Typed = false;
                        field7Typed = false;
                        field8Typed = false;
                        field9Typed = false;
                        field10Typed = false;
                        field11Typed = false;
                        field12Typed = false;
                    }
                    if (gabarito.numeroDeCharsResposta == 10)
                    {
                        field1Typed = true;
                        field2Typed = false;
                        field3Typed = false;
                        field4Typed = false;
                        field5Typed = false;
                        field6Typed = false;
                        field7Typed = false;
                        field8Typed = false;
                        field9Typed = false;
                        field10Typed = false;
                        field11Typed = false;
                        field12Typed = false;
                    }
                    if (gabarito.numeroDeCharsResposta == 11)
                    {
                        field1Typed = false;
                        field2Typed = false;
                        field3Typed = false;
                        field4Typed = false;
                        field5Typed = false;
                        field6Typed = false;
                        field7Typed = false;
                        field8Typed = false;
                        field9Typed = false;
                        field10Typed = false;
                        field11Typed = false;
                        field12Typed = false;
                    }
                    if (gabarito.numeroDeCharsResposta == 12)
                    {
                        field1Typed = false;
                        field2Typed = false;
                        field3Typed = false;
                        field4Typed = false;
                        field5Typed = false;
                        field6Typed = false;
                        field7Typed = false;
                        field8Typed = false;
                        field9Typed = false;
                        field10Typed = false;
                        field11Typed = false;
                        field12Typed = false;
                    }
                    // Resetting contador8 makes the next completed answer wait the full 0.5 s
                    // again.
                    contador8 = 0;
                    contadorLooser = 0;
                }
            }
        }
        // This handles a reveal request. randomLetter is the slot number, from 1 to 12, chosen by
        // the ReiniciarRandom block on the previous pass, or set from outside. A value outside
        // 1-12 matches no branch, and verificarRandom then stays true.
        if (verificarRandom) //VERIFICA SE NÃO FORAM SORTEADAS PARA HABILITAR O CORRECT DO NUMERO E FAZER MENOS VERIFICAÇÕES POSSIVEIS
        { //INICIO DO BLOCK DE VERIFICAÇÃO DE RANDOM
            if (randomLetter == 1)
            {
                // If the slot was already revealed, a new draw is requested. This branch still
                // runs the lines after it, so the same slot is set again and saved again as 1.
                if (randomLetter == 1 && sorteado1 == true)
                {//LOOP PARA SORTEAR NOVAMENTE, CASO SEJA SORTEADO A VARIAVEL, PARA QUE FIQUE DE FORMA QUASE ALEATORIA.
                    ReiniciarRandom = true;
                    verificarRandom = false;
                }
                CorrectLetter1.gameObject.SetActive(true);
                sorteado1 = true;
                // The reveal is saved at once under "letterN". It does not wait for
                // OnApplicationQuit, so the reveal persists even if the app is killed.
                PlayerPrefs.SetInt("letter1", 1);
                verificarRandom = false;
                // Every reveal triggers a new check of whether all visible slots are now revealed.
                liberarVerifFullLetters = true; //DA A VERDADEIRO PARA EFEITO DE VERIFICAÇÃO DE FULLLETTERS
            }
            if (randomLetter == 2)
            {
                if (randomLetter == 2 && sorteado2 == true)
                {//LOOP PARA SORTEAR NOVAMENTE, CASO SEJA SORTEADO A VARIAVEL, PARA QUE FIQUE DE FORMA QUASE ALEATORIA.
                    ReiniciarRandom = true;
                    verificarRandom = false;
                }
                CorrectLetter2.gameObject.SetActive(true);
                sorteado2 = true;
                PlayerPrefs.SetInt("letter2", 1);
                verificarRandom = false;
                liberarVerifFullLetters = true;
            }
            if (randomLetter == 3)
            {
                if (randomLetter == 3 && sorteado3 == true)
                {//LOOP PARA SORTEAR NOVAMENTE, CASO SEJA SORTEADO A VARIAVEL, PARA QUE FIQUE DE FORMA QUASE ALEATORIA.
                    ReiniciarRandom = true;
                    verificarRandom = false;
                }
                CorrectLetter3.gameObject.SetActive(true);
                sorteado3 = true;
                PlayerPrefs.SetInt("letter3", 1);
                verificarRandom = false;
                liberarVerifFullLetters = true;
            }
            if (randomLetter == 4)
            {
                if (randomLetter == 4 && sorteado4 == true)
                {//LOOP PARA SORTEAR NOVAMENTE, CASO SEJA SORTEADO A VARIAVEL, PARA QUE FIQUE DE FORMA QUASE ALEATORIA.
                    ReiniciarRandom = true;
                    verificarRandom = false;
                }
                CorrectLetter4.gameObject.SetActive(true);
                sorteado4 = true;
                PlayerPrefs.SetInt("letter4", 1);
                verificarRandom = false;
                liberarVerifFullLetters = true;
            }
            if (randomLetter == 5)
            {
                if (randomLetter == 5 && sorteado5 == true)
                {//LOOP PARA SORTEAR NOVAMENTE, CASO SEJA SORTEADO A VARIAVEL, PARA QUE FIQUE DE FORMA QUASE ALEATORIA.
                    ReiniciarRandom = true;
                    verificarRandom = false;
                }
                CorrectLetter5.gameObject.SetActive(true);
                sorteado5 = true;
                PlayerPrefs.SetInt("letter5", 1);
                verificarRandom = false;
                liberarVerifFullLetters = true;
            }
            if (randomLetter == 6)
            {
                if (randomLetter == 6 && sorteado6 == true)
                {//LOOP PARA SORTEAR NOVAMENTE, CASO SEJA SORTEADO A VARIAVEL, PARA QUE FIQUE DE FORMA QUASE ALEATORIA.
                    ReiniciarRandom = true;
                    verificarRandom = false;
                }
                CorrectLetter6.gameObject.SetActive(true);
                sorteado6 = true;
                PlayerPrefs.SetInt("letter6", 1);
                verificarRandom = false;
                liberarVerifFullLetters = true;
            }
            if (randomLetter == 7)
            {
                if (randomLetter == 7 && sorteado7 == true)
                {//LOOP PARA SORTEAR NOVAMENTE, CASO SEJA SORTEADO A VARIAVEL, PARA QUE FIQUE DE FORMA QUASE ALEATORIA.
                    ReiniciarRandom = true;
                    verificarRandom = false;
                }
                CorrectLetter7.gameObject.SetActive(true);
                sorteado7 = true;
                PlayerPrefs.SetInt("letter7", 1);
                verificarRandom = false;
                liberarVerifFullLetters = true;
            }
            if (randomLetter == 8)
            {
                if (randomLetter == 8 && sorteado8 == true)
                {//LOOP PARA SORTEAR NOVAMENTE, CASO SEJA SORTEADO A VARIAVEL, PARA QUE FIQUE DE FORMA QUASE ALEATORIA.
                    ReiniciarRandom = true;
                    verificarRandom = false;
                }
                CorrectLetter8.gameObject.SetActive(true);
                sorteado8 = true;
                PlayerPrefs.SetInt("letter8", 1);
                verificarRandom = false;
                liberarVerifFullLetters = true;
            }
            if (randomLetter == 9)
            {
                if (randomLetter == 9 && sorteado9 == true)
                {//LOOP PARA SORTEAR NOVAMENTE, CASO SEJA SORTEADO A VARIAVEL, PARA QUE FIQUE DE FORMA QUASE ALEATORIA.
                    ReiniciarRandom = true;
                    verificarRandom = false;
                }
                CorrectLetter9.gameObject.SetActive(true);
                sorteado9 = true;
                PlayerPrefs.SetInt("letter9", 1);
                verificarRandom = false;
                liberarVerifFullLetters = true;
            }
            if (randomLetter == 10)
            {
                if (randomLetter == 10 && sorteado10 == true)
                {//LOOP PARA SORTEAR NOVAMENTE, CASO SEJA SORTEADO A VARIAVEL, PARA QUE FIQUE DE FORMA QUASE ALEATORIA.
                    ReiniciarRandom = true;
                    verificarRandom = false;
                }
                CorrectLetter10.gameObject.SetActive(true);
                sorteado10 = true;
                PlayerPrefs.SetInt("letter10", 1);
                verificarRandom = false;
                liberarVerifFullLetters = true;
            }
            if (randomLetter == 11)
            {
                if (randomLetter == 11 && sorteado11 == true)
                {//LOOP PARA SORTEAR NOVAMENTE, CASO SEJA SORTEADO A VARIAVEL, PARA QUE FIQUE DE FORMA QUASE ALEATORIA.
                    ReiniciarRandom = true;
                    verificarRandom = false;
                }
                CorrectLetter11.gameObject.SetActive(true);
                sorteado11 = true;
                PlayerPrefs.SetInt("letter11", 1);
                verificarRandom = false;
                liberarVerifFullLetters = true;
            }
            if (randomLetter == 12)
            {
                if (randomLetter == 12 && sorteado12 == true)
                {//LOOP PARA SORTEAR NOVAMENTE, CASO SEJA SORTEADO A VARIAVEL, PARA QUE FIQUE DE FORMA QUASE ALEATORIA.
                    ReiniciarRandom = true;
                    verificarRandom = false;
                }
                CorrectLetter12.gameObject.SetActive(true);
                sorteado12 = true;
                PlayerPrefs.SetInt("letter12", 1);
                verificarRandom = false;
                liberarVerifFullLetters = true;
            }
        } //FIM DO BLOCK DE VERIFICAÇÃO DE RANDOM

        // Random.Range(int, int) excludes the upper bound. Each range therefore covers exactly the
        // visible slots for that length. Example: 4 chars uses Range(5, 9), which gives 5, 6, 7 or
        // 8.
        if (ReiniciarRandom) //REINICIAR O RANDOM PARA SORTEAR NOVAMENTE
        {//SORTEIA OS NUMEROS DE CADA CENARIO DE QUANTOS CHAR FORAM DESIGNADOS PARA REVELAR
            if (gabarito.numeroDeCharsResposta == 2)
            {
                // For 2 chars, Range(6, 8) gives slot 6 or 7.
                randomLetter = Random.Range(6, 8);
            }
            if (gabarito.numeroDeCharsResposta == 3)
            {
                randomLetter = Random.Range(5, 8);
            }
            if (gabarito.numeroDeCharsResposta == 4)
            {
                randomLetter = Random.Range(5, 9);
            }
            if (gabarito.numeroDeCharsResposta == 5)
            {
                randomLetter = Random.Range(5, 10);
            }
            if (gabarito.numeroDeCharsResposta == 6)
            {
                randomLetter = Random.Range(4, 10);
            }
            if (gabarito.numeroDeCharsResposta == 7)
            {
                randomLetter = Random.Range(4, 11);
            }
            if (gabarito.numeroDeCharsResposta == 8)
            {
                randomLetter = Random.Range(3, 11);
            }
            if (gabarito.numeroDeCharsResposta == 9)
            {
                randomLetter = Random.Range(3, 12);
            }
            if (gabarito.numeroDeCharsResposta == 10)
            {
                randomLetter = Random.Range(2, 12);
            }
            if (gabarito.numeroDeCharsResposta == 11)
            {
                randomLetter = Random.Range(1, 12);
            }
            // For 12 chars, Range(1, 13) covers slots 1-12. Any other length leaves randomLetter
            // as it was.
            if (gabarito.numeroDeCharsResposta == 12)
            {
                randomLetter = Random.Range(1, 13);
            }
            print("Sorteou: " + randomLetter);
            // Setting verificarRandom here means the reveal block above runs on the next frame,
            // because it comes earlier in Update.
            verificarRandom = true;
            ReiniciarRandom = false;
        }
        // limiteDeComprasAtingido becomes true only when every visible slot for the current length
        // has sorteadoN set, and false otherwise. The slot sets must match the random ranges
        // above, or buying could stop too early or never stop.
        if (liberarVerifFullLetters) //VERIFICA PRONTAMENTE SE O SORTEADO FOI REVELADO!
        {
            if (gabarito.numeroDeCharsResposta == 2)
            {
                if (sorteado6 && sorteado7)
                {
                    panelComprarAletter.limiteDeComprasAtingido = true;
                }
                else
                {
                    panelComprarAletter.limiteDeComprasAtingido = false;
                }
            }
            if (gabarito.numeroDeCharsResposta == 3)
            {
                if (sorteado5 && sorteado6 && sorteado7)
                {
                    panelComprarAletter.limiteDeComprasAtingido = true;
                }
                else
                {
                    panelComprarAletter.limiteDeComprasAtingido = false;
                }
            }
            if (gabarito.numeroDeCharsResposta == 4)
            {
                if (sorteado5 && sorteado6 && sorteado7 && sorteado8)
                {
                    panelComprarAletter.limiteDeComprasAtingido = true;
                }
                else
                {
                    panelComprarAletter.limiteDeComprasAtingido = false;
                }

            }
            if (gabarito.numeroDeCharsResposta == 5)
            {
                if (sorteado5 && sorteado6 && sorteado7 && sorteado8 && sorteado9)
                {
                    panelComprarAletter.limiteDeComprasAtingido = true;
                }
                else
                {
                    panelComprarAletter.limiteDeComprasAtingido = false;
                }

            }
            if (gabarito.numeroDeCharsResposta == 6)
            {
                if (sorteado4 && sorteado5 && sorteado6 && sorteado7 && sorteado8 && sorteado9)
                {
                    panelComprarAletter.limiteDeComprasAtingido = true;
                }
                else
                {
                    panelComprarAletter.limiteDeComprasAtingido = false;
                }

            }
            if (gabarito.numeroDeCharsResposta == 7)
            {
                if (sorteado4 && sorteado5 && sorteado6 && sorteado7 && sorteado8 && sorteado9 && sorteado10)
                {
                    panelComprarAletter.limiteDeComprasAtingido = true;
                }
                else
                {
                    panelComprarAletter.limiteDeComprasAtingido = false;
                }

            }
            if (gabarito.numeroDeCharsResposta == 8)
            {
                if (sorteado3 && sorteado4 && sorteado5 && sorteado6 && sorteado7 && sorteado8 && sorteado9 && sorteado10)
                {
                    panelComprarAletter.limiteDeComprasAtingido = true;
                }
                else
                {
                    panelComprarAletter.limiteDeComprasAtingido = false;
                }

            }
            if (gabarito.numeroDeCharsResposta == 9)
            {
                if (sorteado3 && sorteado4 && sorteado5 && sorteado6 && sorteado7 && sorteado8 && sorteado9 && sorteado10 && sorteado11)
                {
                    panelComprarAletter.limiteDeComprasAtingido = true;
                }
                else
                {
                    panelComprarAletter.limiteDeComprasAtingido = false;
                }

            }
            if (gabarito.numeroDeCharsResposta == 10)
            {
                if (sorteado2 && sorteado3 && sorteado4 && sorteado5 && sorteado6 && sorteado7 && sorteado8 && sorteado9 && sorteado10 && sorteado11)
                {
                    panelComprarAletter.limiteDeComprasAtingido = true;
                }
                else
                {
                    panelComprarAletter.limiteDeComprasAtingido = false;
                }

            }
            if (gabarito.numeroDeCharsResposta == 11)
            {
                if (sorteado1 && sorteado2 && sorteado3 && sorteado4 && sorteado5 && sorteado6 && sorteado7 && sorteado8 && sorteado9 && sorteado10 && sorteado11)
                {
                    panelComprarAletter.limiteDeComprasAtingido = true;
                }
                else
                {
                    panelComprarAletter.limiteDeComprasAtingido = false;
                }

            }
            if (gabarito.numeroDeCharsResposta == 12)
            {
                if (sorteado1 && sorteado2 && sorteado3 && sorteado4 && sorteado5 && sorteado6 && sorteado7 && sorteado8 && sorteado9 && sorteado10 && sorteado11 && sorteado12)
                {
                    panelComprarAletter.limiteDeComprasAtingido = true;
                }
                else
                {
                    panelComprarAletter.limiteDeComprasAtingido = false;
                }

            }
            // This is cleared after one evaluation. Each reveal, and the end of loading, raises it
            // again.
            liberarVerifFullLetters = false;
        }
    }
    /// <summary>
    /// Clears the saved tips and revealed letters of the level just won, so that the next level
    /// does not restore them.
    /// </summary>
    public static void limparChavesSalvas()
    {
        PlayerPrefs.SetInt("Tip1View", 0);
        PlayerPrefs.SetInt("Tip2View", 0);
        PlayerPrefs.SetInt("Tip3View", 0);
        PlayerPrefs.SetInt("letter1", 0);
        PlayerPrefs.SetInt("letter2", 0);
        PlayerPrefs.SetInt("letter3", 0);
        PlayerPrefs.SetInt("letter4", 0);
        PlayerPrefs.SetInt("letter5", 0);
        PlayerPrefs.SetInt("letter6", 0);
        PlayerPrefs.SetInt("letter7", 0);
        PlayerPrefs.SetInt("letter8", 0);
        PlayerPrefs.SetInt("letter9", 0);
        PlayerPrefs.SetInt("letter10", 0);
        PlayerPrefs.SetInt("letter11", 0);
        PlayerPrefs.SetInt("letter12", 0);
    }
    /// <summary>
    /// Leaves a clean state for whatever follows a won level: avancarLevel calls it before the scene
    /// changes.
    /// </summary>
    public static void limparLevel()
    {
        limparChavesSalvas();
        // These fields are static and survive SceneManager.LoadScene. They have to be reset, or the
        // next level would inherit the revealed letters, tips and typed fields of the one just won.
        tip1Exibido = false; //Vai recarregar a Level1, e zerar todas as verificações de comando.
        tip2Exibido = false;
        tip3Exibido = false;
        sorteado1 = false;
        sorteado2 = false;
        sorteado3 = false;
        sorteado4 = false;
        sorteado5 = false;
        sorteado6 = false;
        sorteado7 = false;
        sorteado8 = false;
        sorteado9 = false;
        sorteado10 = false;
        sorteado11 = false;
        sorteado12 = false;
        field1Typed = false;
        field2Typed = false;
        field3Typed = false;
        field4Typed = false;
        field5Typed = false;
        field6Typed = false;
        field7Typed = false;
        field8Typed = false;
        field9Typed = false;
        field10Typed = false;
        field11Typed = false;
        field12Typed = false;
        letter1INT = 0;
        letter2INT = 0;
        letter3INT = 0;
        letter4INT = 0;
        letter5INT = 0;
        letter6INT = 0;
        letter7INT = 0;
        letter8INT = 0;
        letter9INT = 0;
        letter10INT = 0;
        letter11INT = 0;
        letter12INT = 0;
        tip1ExibidoINT = 0;
        tip2ExibidoINT = 0;
        tip3ExibidoINT = 0;
        ultimoTYped = false;
    }
    /// <summary>
    /// Leaves the level just won, as the automatic advance and winLevel's OK both do: the clean state
    /// of limparLevel first, then the thank-you scene after the last level (20, levelAtual unchanged),
    /// else the next level.
    /// </summary>
    public static void avancarLevel()
    {
        limparLevel();
        if (GameModeControlllerNEW.levelAtual == 20) //NO ULTIMO LEVEL, CARREGA A CENA DE AGRADECIMENTO
        {
            SceneManager.LoadScene("thankyou");
        }
        else
        {
            // The saved level is advanced before the reload, so the next session also starts on
            // the new level.
            GameModeControlllerNEW.levelAtual++;
            PlayerPrefs.SetInt("levelAtual", GameModeControlllerNEW.levelAtual);
            // Every level reuses the scene "level1". The content differs only through gabarito and
            // GameModeControlllerNEW.levelAtual.
            SceneManager.LoadScene("level1");
        }
    }
    /// <summary>
    /// This restores purchases from the loaded INT values, where only the value 1 counts as bought.
    /// It is public and also called from Update once loading finishes. It only ever turns flags and
    /// objects on and never hides anything.
    /// </summary>
    public void verificaOqueFoiComprado()
    {
        if (tip1ExibidoINT == 1)
        {
            tip1Exibido = true;
            tip1Texto.gameObject.SetActive(true);
        }
        if (tip2ExibidoINT == 1)
        {
            tip2Exibido = true;
            tip2Texto.gameObject.SetActive(true);
        }
        if (tip3ExibidoINT == 1)
        {
            tip3Exibido = true;
            tip3Texto.gameObject.SetActive(true);
        }
        if (letter1INT == 1)
        {
            sorteado1 = true;
            CorrectLetter1.gameObject.SetActive(true);
        }
        if (letter2INT == 1)
        {
            sorteado2 = true;
            CorrectLetter2.gameObject.SetActive(true);
        }
        if (letter3INT == 1)
        {
            sorteado3 = true;
            CorrectLetter3.gameObject.SetActive(true);
        }
        if (letter4INT == 1)
        {
            sorteado4 = true;
            CorrectLetter4.gameObject.SetActive(true);
        }
        if (letter5INT == 1)
        {
            sorteado5 = true;
            CorrectLetter5.gameObject.SetActive(true);
        }
        if (letter6INT == 1)
        {
            sorteado6 = true;
            CorrectLetter6.gameObject.SetActive(true);
        }
        if (letter7INT == 1)
        {
            sorteado7 = true;
            CorrectLetter7.gameObject.SetActive(true);
        }
        if (letter8INT == 1)
        {
            sorteado8 = true;
            CorrectLetter8.gameObject.SetActive(true);
        }
        if (letter9INT == 1)
        {
            sorteado9 = true;
            CorrectLetter9.gameObject.SetActive(true);
        }
        if (letter10INT == 1)
        {
            sorteado10 = true;
            CorrectLetter10.gameObject.SetActive(true);
        }
        if (letter11INT == 1)
        {
            sorteado11 = true;
            CorrectLetter11.gameObject.SetActive(true);
        }
        if (letter12INT == 1)
        {
            sorteado12 = true;
            CorrectLetter12.gameObject.SetActive(true);
        }
    }
    //salva moedas, dicas e letras reveladas ao fechar o aplicativo
    void OnApplicationQuit()
    {
        PlayerPrefs.SetInt("Coins", GameModeControlllerNEW.coinAtual);
        // The tip keys are nested. A tip that is not shown is saved as 0 together with every tip
        // after it, so no inner key keeps an earlier saved 1.
        if (tip1Exibido == true)
        {
            PlayerPrefs.SetInt("Tip1View", 1);
            if (tip2Exibido == true)
            {
                PlayerPrefs.SetInt("Tip2View", 1);
                if (tip3Exibido == true)
                {
                    PlayerPrefs.SetInt("Tip3View", 1);
                }
                else
                {
                    PlayerPrefs.SetInt("Tip3View", 0);
                }
            }
            else
            {
                PlayerPrefs.SetInt("Tip2View", 0);
                PlayerPrefs.SetInt("Tip3View", 0);
            }
        }
        else
        {
            PlayerPrefs.SetInt("Tip1View", 0);
            PlayerPrefs.SetInt("Tip2View", 0);
            PlayerPrefs.SetInt("Tip3View", 0);
        }




        // Each letter key is written as 1 or 0 from its sorteado flag, so the saved state always
        // matches the in-memory state at quit.
        if (sorteado1 == true)
        {
            PlayerPrefs.SetInt("letter1", 1); //ID letter1
        }
        else
        {
            PlayerPrefs.SetInt("letter1", 0); //ID letter1
        }

        if (sorteado2 == true)
        {
            PlayerPrefs.SetInt("letter2", 1); //ID letter2
        }
        else
        {
            PlayerPrefs.SetInt("letter2", 0); //ID letter2
        }

        if (sorteado3 == true)
        {
            PlayerPrefs.SetInt("letter3", 1); //ID letter3
        }
        else
        {
            PlayerPrefs.SetInt("letter3", 0); //ID letter3
        }

        if (sorteado4 == true)
        {
            PlayerPrefs.SetInt("letter4", 1); //ID letter4
        }
        else
        {
            PlayerPrefs.SetInt("letter4", 0); //ID letter4
        }

        if (sorteado5 == true)
        {
            PlayerPrefs.SetInt("letter5", 1); //ID letter5
        }
        else
        {
            PlayerPrefs.SetInt("letter5", 0); //ID letter5
        }

        if (sorteado6 == true)
        {
            PlayerPrefs.SetInt("letter6", 1); //ID letter6
        }
        else
        {
            PlayerPrefs.SetInt("letter6", 0); //ID letter6
        }

        if (sorteado7 == true)
        {
            PlayerPrefs.SetInt("letter7", 1); //ID letter7
        }
        else
        {
            PlayerPrefs.SetInt("letter7", 0); //ID letter7
        }

        if (sorteado8 == true)
        {
            PlayerPrefs.SetInt("letter8", 1); //ID letter8
        }
        else
        {
            PlayerPrefs.SetInt("letter8", 0); //ID letter8
        }

        if (sorteado9 == true)
        {
            PlayerPrefs.SetInt("letter9", 1); //ID letter9
        }
        else
        {
            PlayerPrefs.SetInt("letter9", 0); //ID letter9
        }

        if (sorteado10 == true)
        {
            PlayerPrefs.SetInt("letter10", 1); //ID letter10
        }
        else
        {
            PlayerPrefs.SetInt("letter10", 0); //ID letter10
        }

        if (sorteado11 == true)
        {
            PlayerPrefs.SetInt("letter11", 1); //ID letter11
        }
        else
        {
            PlayerPrefs.SetInt("letter11", 0); //ID letter11
        }

        if (sorteado12 == true)
        {
            PlayerPrefs.SetInt("letter12", 1); //ID letter12
        }
        else
        {
            PlayerPrefs.SetInt("letter12", 0); //ID letter12
        }

    }

}
