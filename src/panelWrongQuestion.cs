/*
 * Handles OK on panelWrong. Each click adds one to the shared level1Control.numeroDeErros count.
 * At three, it raises UnityAds.liberarIntersticial and restarts the count. Half a second later,
 * Update hides panelBlock and the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class panelWrongQuestion : MonoBehaviour
{
    public Image panelWrong;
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
            if (contador >= 0.5f)
            {
                contador = 0;
                liberarContador = false;
                panelBlock.gameObject.SetActive(false);
                panelWrong.gameObject.SetActive(false);
            }
        }
    }

    public void clicouEmOK()
    {
        sourceButton.PlayOneShot(somButton);
        level1Control.numeroDeErros = level1Control.numeroDeErros + 1;
        // For example, counts 1 and 2 only close the panel, while the third OK sets the flag and
        // returns the count to 0.
        if (level1Control.numeroDeErros >= 3)
        {
            UnityAds.liberarIntersticial =true;
            level1Control.numeroDeErros = 0;
        }
        liberarContador = true;
    }
}
