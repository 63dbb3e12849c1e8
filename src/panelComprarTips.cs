/*
 * Runs the confirm dialog for buying the next hint for 20 coins. clicouEmSim and clicouEmNo only
 * play a click and raise a flag. Update waits 0.2 seconds of game time and then either closes the
 * panels or processes the purchase. A purchase checks the shared coin total in
 * GameModeControlllerNEW and stops at the limit once level1Control reports all three tips shown.
 * Otherwise it charges, reveals one more tip text, and saves coins, tip flags and all twelve
 * letter flags to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class panelComprarTips : MonoBehaviour {
    /// <summary>
    /// Hint text objects for tips 1 to 3; each is activated when its tip is bought.
    /// </summary>
    public Text textoDica1;
    public Text textoDica2;
    public Text textoDica3;
    /// <summary>
    /// Shows the coin total and is rewritten after each successful purchase.
    /// </summary>
    public Text textoMoedaAtual;
    public Image panelNoGoldTips;
    public Image panelBlock;
    /// <summary>
    /// The buy dialog itself; every outcome of the delayed yes handling hides it.
    /// </summary>
    public Image panelComprarTIpss;

    public bool liberarExibirTips;
    /// <summary>
    /// Per-instance limit, set once all three tip flags are true. Nothing here clears it, so later
    /// yes presses with enough coins go to the limit panel.
    /// </summary>
    public bool limiteDeComprasTipsAtingido;

    public AudioClip somButton;
    /// <summary>
    /// Taken from this GameObject in Start; both click handlers need it, so Start must have run
    /// first.
    /// </summary>
    AudioSource sourceButton;

    /// <summary>
    /// Raised by clicouEmNo. Contador times a 0.2 second wait before the dialog, the no-gold panel
    /// and the overlay are hidden.
    /// </summary>
    public bool liberarCOntador;
    public float Contador;

    /// <summary>
    /// Raised by clicouEmSim. contadorYES times the 0.2 second wait before the purchase runs, and
    /// both fields reset afterwards on every outcome.
    /// </summary>
    public bool liberarCOntadorYES;
    public float contadorYES;
    /// <summary>
    /// Shown with the overlay when a yes press finds the limit reached.
    /// </summary>
    public Image panelLimiteTips;

    void Start () {
        sourceButton = GetComponent<AudioSource> ();
	}
	
	void Update () {

        if (liberarCOntador)
        {
            Contador += 1f * Time.deltaTime;
            if (Contador >= 0.2f)
            {
                panelNoGoldTips.gameObject.SetActive(false);
                panelBlock.gameObject.SetActive(false);
                panelComprarTIpss.gameObject.SetActive(false);
                Contador = 0f;
                liberarCOntador = false;
            }
        }

        if (liberarCOntadorYES)
        {
            
            contadorYES += 1f * Time.deltaTime;
            if (contadorYES >= 0.2f)
            {
                
                // The 20 coin check comes first, so with fewer coins the no-gold panel appears
                // even when all tips are already shown.
                if (GameModeControlllerNEW.coinAtual >= 20)
                {
                    // The limit is derived from the tip flags at purchase time, so an attempt
                    // after the third tip lands in the limit branch with no charge.
                    if (level1Control.tip1Exibido && level1Control.tip2Exibido && level1Control.tip3Exibido)
                    {
                        limiteDeComprasTipsAtingido = true;
                    }
                    if (!limiteDeComprasTipsAtingido)
                    {
                        // Coins are deducted before a tip is chosen. The limit check above has
                        // caught the case where all three are shown, so at least one of the three
                        // steps below always unlocks a tip.
                        GameModeControlllerNEW.coinAtual -= 20;
                        textoMoedaAtual.text = GameModeControlllerNEW.coinAtual.ToString();
                        PlayerPrefs.SetInt("Coins", GameModeControlllerNEW.coinAtual);
                        panelComprarTIpss.gameObject.SetActive(false);
                        
                        panelNoGoldTips.gameObject.SetActive(false);
                        panelBlock.gameObject.SetActive(false);
                        print(level1Control.tip1Exibido);
                        // The checks run from tip 3 down to tip 1 so that one purchase unlocks one
                        // tip in the usual sequence. With no tips shown, only tip 1 passes. With
                        // tip 1 shown, only tip 2 passes, because tip 3 still needs tip 2 when it
                        // is checked. Checked in the order 1, 2, 3, a single purchase would unlock
                        // all three.
                        if (!level1Control.tip3Exibido && level1Control.tip2Exibido)
                        {
                            level1Control.tip3Exibido = true;
                            // Keeps the integer copy on level1Control in step with the flag.
                            level1Control.tip3ExibidoINT = 1;
                            textoDica3.gameObject.SetActive(true);
                            PlayerPrefs.SetInt("Tip3View", 1);

                        }
                        if (!level1Control.tip2Exibido && level1Control.tip1Exibido)
                        {
                            level1Control.tip2Exibido = true;
                            level1Control.tip2ExibidoINT = 1;
                            textoDica2.gameObject.SetActive(true);
                            PlayerPrefs.SetInt("Tip2View", 1);
                        }
                        if (!level1Control.tip1Exibido  )
                        {
                            level1Control.tip1Exibido = true;
                            level1Control.tip1ExibidoINT = 1;
                            textoDica1.gameObject.SetActive(true);
                            PlayerPrefs.SetInt("Tip1View", 1);
                        }
                        

                        // Re-saves coins and the whole tip chain from the flags as they now stand,
                        // so the stored Tip keys match the flags after this purchase.
                        PlayerPrefs.SetInt("Coins", GameModeControlllerNEW.coinAtual);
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
                        }

                        // Every letterN key is rewritten from its sorteadoN flag, 1 or 0, in the
                        // same way as after a letter purchase, so both dialogs leave the same
                        // saved letter state.
                        if (level1Control.sorteado1)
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
                        // Limit branch: nothing is charged or saved, and the limit panel replaces
                        // the dialog.
                        print("Você já comprou todas as dicas!");
                        panelLimiteTips.gameObject.SetActive(true);
                        panelBlock.gameObject.SetActive(true);
                        panelComprarTIpss.gameObject.SetActive(false);
                    }
                }
                else
                {
                    // Not enough coins: the dialog gives way to the no-gold panel and overlay, and
                    // no coins or flags change.
                    panelComprarTIpss.gameObject.SetActive(false);
                    panelNoGoldTips.gameObject.SetActive(true);
                    panelBlock.gameObject.SetActive(true);
                }
                // Runs for every outcome, so each yes press is handled once and a repeat press
                // during the wait is absorbed.
                contadorYES = 0f;
                liberarCOntadorYES = false;
            }
        }
    }

    /// <summary>
    /// Plays the click and starts the yes wait; the purchase itself runs in Update once contadorYES
    /// reaches 0.2.
    /// </summary>
    public void clicouEmSim()
    {
        sourceButton.PlayOneShot(somButton);
        liberarCOntadorYES = true;
    }

    /// <summary>
    /// Plays the click and starts the wait, after which Update hides the three panels without
    /// touching coins or tips.
    /// </summary>
    public void clicouEmNo()
    {
        sourceButton.PlayOneShot(somButton);
        liberarCOntador = true;
    }
}
