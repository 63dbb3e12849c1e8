/*
 * Runs the confirm dialog for buying a revealed letter for 40 coins. clicouEmSim and clicouEmNo
 * only play a click sound and raise a flag. Update then waits 0.2 seconds of game time before it
 * either closes the panels or processes the purchase. A purchase checks the shared coin total in
 * GameModeControlllerNEW and the static purchase limit. It then either charges and hands a random
 * letter slot to level1Control, or opens the no-gold or limit panel. A successful purchase also
 * writes coins, the tip flags and all twelve letter flags to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class panelComprarAletter : MonoBehaviour {
    /// <summary>
    /// Shows the coin total and is rewritten after each successful purchase.
    /// </summary>
    public Text textoMoedaAtual;
    /// <summary>
    /// Shown when yes is chosen with fewer than 40 coins; the delayed close from clicouEmNo hides
    /// it again.
    /// </summary>
    public Image panelNoGoldletter;
    /// <summary>
    /// Blocking overlay shown together with the no-gold or limit panel, and hidden together with
    /// the dialog.
    /// </summary>
    public Image panelBlock;
    /// <summary>
    /// The buy dialog itself; every outcome of the delayed yes handling hides it.
    /// </summary>
    public Image panelComprarletter;

    /// <summary>
    /// Static, so it is shared by every instance. This class only reads it: while it is true, a yes
    /// with enough coins opens the limit panel instead of charging.
    /// </summary>
    public static bool limiteDeComprasAtingido;

    public AudioClip somButton;
    /// <summary>
    /// Taken from this GameObject in Start; both click handlers use it, so Start must have run
    /// before they are called.
    /// </summary>
    AudioSource sourceButton;

    /// <summary>
    /// Raised by clicouEmNo. Update then adds elapsed seconds to Contador and closes the three
    /// panels once it reaches 0.2, resetting both fields.
    /// </summary>
    public bool liberarCOntador;
    public float Contador;

    /// <summary>
    /// Raised by clicouEmSim. contadorYES times the same 0.2 second wait before the purchase is
    /// processed, and both fields reset once it runs, whatever the outcome.
    /// </summary>
    public bool liberarCOntadorYES;
    public float contadorYES;
    /// <summary>
    /// Shown with the block overlay when a purchase is refused because limiteDeComprasAtingido is
    /// set.
    /// </summary>
    public Image panelLimitLetters;

    void Start () {
        sourceButton = GetComponent<AudioSource> ();
	}
	
	void Update () {
        if (liberarCOntador)
        {
            // Time.deltaTime is scaled time, so with a time scale of 0 the counter never reaches
            // the threshold.
            Contador += 1f * Time.deltaTime;
            if (Contador >= 0.2f)
            {
                panelNoGoldletter.gameObject.SetActive(false);
                panelBlock.gameObject.SetActive(false);
                panelComprarletter.gameObject.SetActive(false);
                Contador = 0f;
                liberarCOntador = false;
            }
        }

        if (liberarCOntadorYES)
        {
            // Set on every frame while the yes wait runs, including frames before the purchase is
            // decided and purchases that end up refused.
            level1Control.liberarVerifFullLetters = true;
            contadorYES += 1f * Time.deltaTime;
            if (contadorYES >= 0.2f)
            {
                // The 40 coin price is checked before the limit, so a player short of coins sees
                // the no-gold panel even when the limit is reached.
                if (GameModeControlllerNEW.coinAtual >= 40)
                {
                    if(!limiteDeComprasAtingido)
                    {
                        // The new total is written to PlayerPrefs under "Coins" straight away and
                        // again after the panels close.
                        GameModeControlllerNEW.coinAtual -= 40;
                        textoMoedaAtual.text = GameModeControlllerNEW.coinAtual.ToString();
                        PlayerPrefs.SetInt("Coins", GameModeControlllerNEW.coinAtual);
                        
                        // The range of slots depends on the answer length, and Random.Range with
                        // ints excludes its upper bound. A 2 character answer gets Range(6, 8), so
                        // 6 or 7. A 5 character answer gets Range(5, 10), so 5 to 9, and 12
                        // characters give 1 to 12. A length outside 2 to 12 leaves randomLetter at
                        // its previous value.
                        if (gabarito.numeroDeCharsResposta == 2)
                        {
                            level1Control.randomLetter = UnityEngine.Random.Range(6, 8);
                        }
                        if (gabarito.numeroDeCharsResposta == 3)
                        {
                            level1Control.randomLetter = UnityEngine.Random.Range(5, 8);
                        }
                        if (gabarito.numeroDeCharsResposta == 4)
                        {
                            level1Control.randomLetter = UnityEngine.Random.Range(5, 9);
                        }
                        if (gabarito.numeroDeCharsResposta == 5)
                        {
                            level1Control.randomLetter = UnityEngine.Random.Range(5, 10);
                        }
                        if (gabarito.numeroDeCharsResposta == 6)
                        {
                            level1Control.randomLetter = UnityEngine.Random.Range(4, 10);
                        }
                        if (gabarito.numeroDeCharsResposta == 7)
                        {
                            level1Control.randomLetter = UnityEngine.Random.Range(4, 11);
                        }
                        if (gabarito.numeroDeCharsResposta == 8)
                        {
                            level1Control.randomLetter = UnityEngine.Random.Range(3, 11);
                        }
                        if (gabarito.numeroDeCharsResposta == 9)
                        {
                            level1Control.randomLetter = UnityEngine.Random.Range(3, 12);
                        }
                        if (gabarito.numeroDeCharsResposta == 10)
                        {
                            level1Control.randomLetter = UnityEngine.Random.Range(2, 12);
                        }
                        if (gabarito.numeroDeCharsResposta == 11)
                        {
                            level1Control.randomLetter = UnityEngine.Random.Range(1, 12);
                        }
                        if (gabarito.numeroDeCharsResposta == 12)
                        {
                            level1Control.randomLetter = UnityEngine.Random.Range(1, 13);
                        }
                        // Raised only after randomLetter is assigned, so level1Control sees the
                        // new slot together with the flag.
                        level1Control.verificarRandom = true;
                        panelComprarletter.gameObject.SetActive(false);
                        panelNoGoldletter.gameObject.SetActive(false);
                        panelBlock.gameObject.SetActive(false);

                        // Saves the coin total again, then the tip and letter state, so the stored
                        // progress matches level1Control at the moment of purchase.
                        PlayerPrefs.SetInt("Coins", GameModeControlllerNEW.coinAtual);
                        // Tip flags are saved as a chain. A tip that is not shown is saved as 0
                        // together with every tip after it.
                        if (level1Control.tip1Exibido)
                        {
                            PlayerPrefs.SetInt("Tip1View", 1);
                            if (level1Control.tip2Exibido)
                            {
                                PlayerPrefs.SetInt("Tip2View", 1);
                                if (level1Control.tip3Exibido)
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

                        // Each sorteadoN flag is stored as letterN, 1 when set and 0 otherwise.
                        // All twelve keys are rewritten on every purchase, including slots beyond
                        // the answer length.
                        if(level1Control.sorteado1)
                        {
                            PlayerPrefs.SetInt("letter1", 1);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("letter1", 0);
                        }
                        if (level1Control.sorteado2)
                        {
                            PlayerPrefs.SetInt("letter2", 1);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("letter2", 0);
                        }
                        if (level1Control.sorteado3)
                        {
                            PlayerPrefs.SetInt("letter3", 1);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("letter3", 0);
                        }
                        if (level1Control.sorteado4)
                        {
                            PlayerPrefs.SetInt("letter4", 1);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("letter4", 0);
                        }
                        if (level1Control.sorteado5)
                        {
                            PlayerPrefs.SetInt("letter5", 1);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("letter5", 0);
                        }
                        if (level1Control.sorteado6)
                        {
                            PlayerPrefs.SetInt("letter6", 1);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("letter6", 0);
                        }
                        if (level1Control.sorteado7)
                        {
                            PlayerPrefs.SetInt("letter7", 1);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("letter7", 0);
                        }
                        if (level1Control.sorteado8)
                        {
                            PlayerPrefs.SetInt("letter8", 1);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("letter8", 0);
                        }
                        if (level1Control.sorteado9)
                        {
                            PlayerPrefs.SetInt("letter9", 1);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("letter9", 0);
                        }
                        if (level1Control.sorteado10)
                        {
                            PlayerPrefs.SetInt("letter10", 1);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("letter10", 0);
                        }
                        if (level1Control.sorteado11)
                        {
                            PlayerPrefs.SetInt("letter11", 1);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("letter11", 0);
                        }
                        if (level1Control.sorteado12)
                        {
                            PlayerPrefs.SetInt("letter12", 1);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("letter12", 0);
                        }

                    }
                    else
                    {
                        // Limit branch: no coins are spent and nothing is written to PlayerPrefs;
                        // the limit panel replaces the dialog.
                        print("Você já comprou todas as dicas!");
                        panelBlock.gameObject.SetActive(true);
                        panelLimitLetters.gameObject.SetActive(true);
                        panelComprarletter.gameObject.SetActive(false);
                    }
                }
                else
                {
                    // Not enough coins: nothing is charged or saved, and the dialog is swapped for
                    // the no-gold panel behind the block overlay.
                    panelComprarletter.gameObject.SetActive(false);
                    panelNoGoldletter.gameObject.SetActive(true);
                    panelBlock.gameObject.SetActive(true);
                }
                // Reached on every outcome, so one yes press is processed once, and a repeat press
                // during the wait only sets the flag that is already set.
                contadorYES = 0f;
                liberarCOntadorYES = false;
            }
        }
    }

    /// <summary>
    /// Plays the click and starts the yes wait; the purchase itself happens on a later frame in
    /// Update.
    /// </summary>
    public void clicouEmSim()
    {
        sourceButton.PlayOneShot(somButton);
        liberarCOntadorYES = true;
    }
    
    /// <summary>
    /// Plays the click and starts the 0.2 second wait, after which Update hides the dialog, the
    /// no-gold panel and the block overlay.
    /// </summary>
    public void clicouEmNo()
    {
        sourceButton.PlayOneShot(somButton);
        liberarCOntador = true;
    }
}
