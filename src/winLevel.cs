using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class winLevel : MonoBehaviour
{
    public Image blockImage;
    public Text Loading;
    public AudioClip somButton;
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
            contador += 1f * Time.deltaTime;
            if (contador >= 0.5f) {
                contador = 0f;

                // Leaves the same clean state as level1Control's automatic advance, then increments
                // before saving, so the stored progress is the level about to load.
                level1Control.limparLevel();
                GameModeControlllerNEW.levelAtual++;
                PlayerPrefs.SetInt("levelAtual", GameModeControlllerNEW.levelAtual);
                SceneManager.LoadScene("level1");

                liberarContador = false;
            }
        }
    }

    
    
    public void clickOkWin() {

        sourceButton.PlayOneShot(somButton);
        
        Loading.gameObject.SetActive(true);
        blockImage.gameObject.SetActive(true);

        // Starts the half-second countdown in Update; a second tap meanwhile neither restarts nor
        // doubles it.
        liberarContador = true;
    }
    
    
}
