/*
 * Opens panelComprarTips with a 0.2 second delay. The click plays the sound, shows PanelBlock at
 * once and arms a counter, and Update reveals the panel once enough frame time has added up.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_Tips : MonoBehaviour
{
    public Image panelComprarTips;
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
            // Time.deltaTime is scaled time, so with Time.timeScale at 0 the counter never grows
            // and the panel stays closed.
            if (Contador >= 0.2f)
            {
                panelComprarTips.gameObject.SetActive(true);
                Contador = 0;
                liberarCOntador = false;
            }
        }
    }

    public void clicouEmTips()
    {
        sourceButton.PlayOneShot(somButton);
        PanelBlock.gameObject.SetActive(true);
        liberarCOntador = true;
    }
}
