/*
 * Handles the win dialog's OK button: clickOkWin plays a sound, shows the loading and block
 * overlays, and arms a timer that Update advances until half a second passes, then it advances the
 * level once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class winLevel : MonoBehaviour
{
    public Image blockImage;
    public Text Loading;
    public AudioClip somButton;
    /// <summary>
    /// Set in Start from this GameObject, so clickOkWin needs an AudioSource attached.
    /// </summary>
    private AudioSource sourceButton;
    
    
    
    public bool liberarContador;
    public float contador;
    
    
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
    }
    

    void Update()
    {
        if (liberarContador == true) {
            // contador accumulates real seconds only while armed, e.g. reaching 0.5 after about 30
            // frames at 60 fps.
            contador += 1f * Time.deltaTime;
            if (contador >= 0.5f) {
                contador = 0f;

                // Goes where level1Control's automatic advance goes, in the same clean state: the
                // next level, or the thank-you scene after level 20.
                level1Control.avancarLevel();

                // Disarming here makes each click advance exactly once.
                liberarContador = false;
            }
        }
    }

    
    
    public void clickOkWin() {

        sourceButton.PlayOneShot(somButton);
        
        Loading.gameObject.SetActive(true);
        blockImage.gameObject.SetActive(true);

        liberarContador = true;
    }
    
    
}
