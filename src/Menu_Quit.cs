/*
 * Handles two menu buttons, each playing the click sound first. The menu button arms a timer that
 * Update advances by frame time, loading the "menu" scene after 0.3 seconds. The quit button exits
 * at once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Menu_Quit : MonoBehaviour {
    public AudioClip somButton;
    AudioSource sourceButton;

    public bool liberarContador;
    public float contador;

	// Use this for initialization
	void Start () {
        sourceButton = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
		if(liberarContador == true)
        {
            contador += 1.0f * Time.deltaTime;
            if(contador >= 0.3f)
            {
                // Clearing the flag before loading means each click requests the load once.
                contador = 0.0f;
                liberarContador = false;
                SceneManager.LoadScene("menu");
            }
        }
	}
    public void clicouEmMenu()
    {
        sourceButton.PlayOneShot(somButton);
        liberarContador = true;
    }
    public void clicouEmQuit()
    {
        sourceButton.PlayOneShot(somButton);
        Application.Quit();
    }
}
