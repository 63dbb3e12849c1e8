/*
 * Opens panelBuyAletter about 0.2 seconds after a click. The click plays the button sound, shows
 * PanelBlock at once and arms a counter. Update then adds frame time to that counter until the
 * delay passes, shows the panel and disarms itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_Aletter : MonoBehaviour
{
    public Image panelBuyAletter;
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
            // At 60 frames per second this is reached after about 12 frames, since 12 × 0.0167 ≈
            // 0.2.
            if (Contador >= 0.2f)
            {
                panelBuyAletter.gameObject.SetActive(true);
                Contador = 0;
                liberarCOntador = false;
            }
        }
    }

    public void clicouEmLetter()
    {
        sourceButton.PlayOneShot(somButton);
        PanelBlock.gameObject.SetActive(true);
        liberarCOntador = true;
    }
}
