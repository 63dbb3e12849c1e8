/*
 * Closes panelGotCOins. The OK click copies the shared coin total into textoCoins, raises the
 * static save flag, plays a sound and starts a timer. After 0.5 seconds of frame time, Update
 * hides both panalBLockImage and the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class but_GotCoins : MonoBehaviour
{
    public Image panelGotCOins;
    public Image panalBLockImage;
    public AudioClip somButton;
    AudioSource sourceButton;
    public Text textoCoins;


    public bool liberarCOntador;
    public float contador;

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
            contador = contador + 1 * Time.deltaTime;
            if (contador >= 0.5f)
            {
                panalBLockImage.gameObject.SetActive(false);
                panelGotCOins.gameObject.SetActive(false);
                contador = 0;
                liberarCOntador = false;
            }
        }
    }

    public void clicouEmOk()
    {
        textoCoins.text = GameModeControlllerNEW.coinAtual.ToString();
        // This only sets a static flag on DataSave, and no saving happens in this method.
        DataSave.liberarSave = true;
        sourceButton.PlayOneShot(somButton);
        liberarCOntador = true;
    }
}
