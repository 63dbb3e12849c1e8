/*
 * Plays a button sound through this object's AudioSource on each click. It then either hides the
 * panel or opens a web page with Application.OpenURL.
 */
using UnityEngine;
using UnityEngine.UI;

public class panelEvylinButtons : MonoBehaviour
{
    public AudioClip somButton;
    private AudioSource sourceButton;
    public Image panelEvylin;

    // Use this for initialization
    void Start()
    {
        // Cached once. Every handler needs an AudioSource on this same GameObject, or PlayOneShot
        // throws and the hide or open step never runs.
        sourceButton = GetComponent<AudioSource>();
    }
	
    // Update is called once per frame
    void Update()
    {
        
    }

    public void clicouNoX()
    {
        sourceButton.PlayOneShot(somButton);
        panelEvylin.gameObject.SetActive(false);
    }

    public void clicouNoRegister()
    {
        sourceButton.PlayOneShot(somButton);
        Application.OpenURL("https://itch.io/register");
    }
    public void clicouNoRateGame()
    {
        sourceButton.PlayOneShot(somButton);
        Application.OpenURL("https://itch.io/jam/igmc2018/rate/335838");
    }
    public void clicouNoYoutubeTuto()
    {
        sourceButton.PlayOneShot(somButton);
        Application.OpenURL("https://www.youtube.com/watch?v=Y52QYNQpgyU");
    }

}
