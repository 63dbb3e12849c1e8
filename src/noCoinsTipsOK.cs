/*
 * Dismisses panelNoCoins from the tips flow. OK plays a sound and arms a timer. After 0.2 seconds,
 * Update hides panelBuyTips, panelBlock and panelNoCoins in one step.
 */
using UnityEngine;
using UnityEngine.UI;

public class noCoinsTipsOK : MonoBehaviour
{

    public Image panelNoCoins;
    public Image panelBuyTips;
    public Image panelBlock;
    public AudioClip somButton;
    AudioSource sourceButton;


    public bool liberarContador;
    public float contador;

    // Start is called before the first frame update
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (liberarContador)
        {
            contador = contador + 1 * Time.deltaTime;
            if (contador >= 0.2f)
            {
                // Resets and disarms first, so the three panels are hidden only once per armed
                // countdown.
                contador = 0;
                liberarContador = false;
                panelBuyTips.gameObject.SetActive(false);
                panelBlock.gameObject.SetActive(false);
                panelNoCoins.gameObject.SetActive(false);
            }
        }
    }

    public void clicouEmOK()
    {
        sourceButton.PlayOneShot(somButton);
        liberarContador = true;
    }
}
