/*
 * Opens panelFreeCoins with a short delay. A click plays the sound, enables PanelBlock immediately
 * and arms a counter. Update grows the counter by frame time until 0.2 seconds pass, then shows
 * the panel and disarms.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_FreeCoins : MonoBehaviour
{
    public Image panelFreeCoins;
    public AudioClip somButton;
    AudioSource sourceButton;


    public bool liberarCOntador;
    public float Contador;

    public Image PanelBlock;

    // Start is called before the first frame update
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (liberarCOntador)
        {
            Contador = Contador + 1 * Time.deltaTime;
            if (Contador >= 0.2f)
            {
                panelFreeCoins.gameObject.SetActive(true);
                Contador = 0;
                liberarCOntador = false;
            }
        }
    }

    public void clicouEmFreeCoins()
    {
        sourceButton.PlayOneShot(somButton);
        PanelBlock.gameObject.SetActive(true);
        // A second click before the delay ends leaves the running count unchanged.
        liberarCOntador = true;
    }
}
