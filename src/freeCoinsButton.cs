/*
 * Turns a click on either the free-coins button or the OK button into a delayed request. Both
 * handlers play the sound and arm a counter. 0.2 seconds later, Update sets the static
 * UnityAds.liberarMoeda flag and disarms.
 */
using UnityEngine;
using UnityEngine.UI;

public class freeCoinsButton : MonoBehaviour
{
    public Image panelEmBreve;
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
               
                // The flag is raised once for each armed countdown, and nothing in this class
                // lowers it again.
                UnityAds.liberarMoeda = true;
                contador = 0;
                liberarContador = false;
                
            }
        }

    }

    public void clicouEmFreeCoins()
    {
        sourceButton.PlayOneShot(somButton);
        liberarContador = true;
    }

    public void clicouEmOK()
    {
        sourceButton.PlayOneShot(somButton);
        liberarContador = true;
    }
}
