using UnityEngine;
using UnityEngine.UI;

public class but_Options : MonoBehaviour
{
    public Image panelOptions;
    public Image blockImage;
    public AudioClip somButton;
    AudioSource sourceButton;


    // Start is called before the first frame update
    void Start()
    {
        sourceButton = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Unlike the other menu buttons, shows the block image and options panel at once with no
    /// delay.
    /// </summary>
    public void clicouNoButton()
    {
        sourceButton.PlayOneShot(somButton);
        blockImage.gameObject.SetActive(true);
        panelOptions.gameObject.SetActive(true);
    }


}
