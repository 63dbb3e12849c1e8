/*
 * Drives the options panel buttons. Each click plays the button sound and arms one of four
 * countdowns, and Update runs that button's action once its countdown reaches 0.2 seconds. Main
 * menu, more games and quit also set DataSave.liberarSave to request a save before the action,
 * while closing the panel does not. Each countdown resets its timer and flag when it fires, so the
 * action runs once per click.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class panelOptions : MonoBehaviour
{
		public AudioClip somButton;
    private AudioSource sourceButton;

    public bool liberarContador;
    public float contador;

    public bool liberarContadorQuit;
    public float contadorQuit;

    public bool liberarContadorGames;
    public float contadorGames;

    public Image panellOptions;

    public bool liberarContadorPanel;
    public float contadorPanel;

    public Image blockImage;

    // Start is called before the first frame update
    void Start()
    {
        // Every click handler plays through this source, so the object must carry an AudioSource.
        sourceButton = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (liberarContador == true)
        {
            // For example, at 60 fps deltaTime is about 0.0167, so the action fires on roughly the
            // 12th frame after the click.
            contador += 1 * Time.deltaTime;

            if (contador >= 0.2f)
            {
                contador = 0;
                liberarContador = false;
                SceneManager.LoadScene("menu");

            }
            
        }

        if (liberarContadorQuit == true)
        {
            contadorQuit += 1 * Time.deltaTime;

            if (contadorQuit >= 0.2f)
            {
                contadorQuit = 0;
                liberarContadorQuit = false;
                Application.Quit();


            }

        }

        if (liberarContadorGames == true)
        {
            contadorGames += 1 * Time.deltaTime;

            if (contadorGames >= 0.2f)
            {
                contadorGames = 0;
                liberarContadorGames = false;
                Application.OpenURL("https://play.google.com/store/search?q=samplestudio&c=apps");



            }

        }

        if (liberarContadorPanel == true)
        {
            contadorPanel += 1 * Time.deltaTime;

            if (contadorPanel >= 0.2f)
            {
                contadorPanel = 0;
                liberarContadorPanel = false;
                // Closing hides the panel and the block image together.
                panellOptions.gameObject.SetActive(false);
                blockImage.gameObject.SetActive(false);
                



            }

        }
    }

    public void clicouEmMainMenu()
    {
       		sourceButton.PlayOneShot(somButton);

			// This only raises a request. The actual write happens in a running DataSave's Update,
			// which comes frames before this countdown reaches 0.2 s.
			DataSave.liberarSave = true;
        liberarContador = true;
    }

    public void clicouEmMoreGames()
    {
        		sourceButton.PlayOneShot(somButton);

			DataSave.liberarSave = true;
        liberarContadorGames = true;
    }

    public void clicouEmQuitGame()
    {
        		sourceButton.PlayOneShot(somButton);

			DataSave.liberarSave = true;
        liberarContadorQuit = true;


    }

    public void clicouEmX()
    {
        		sourceButton.PlayOneShot(somButton);

			// Just closing the panel requests no save.
			liberarContadorPanel = true;
    }




}
