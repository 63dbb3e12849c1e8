using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Both language buttons do the same thing: they raise a flag and do not change
/// GameModeControlllerNEW.linguagemINT themselves.
/// </summary>
public class ButLinguagens : MonoBehaviour
{
    public bool atualizarLingMenu;
    public Text textoPlay;
    public Text textoContinue;
    public Text textoMoreGames;
    public Text textoExit;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void clicouEmEnglish()
    {
        // The flag is only ever set to true here. Whatever reads it decides when to refresh the
        // menu and when to clear it.
        atualizarLingMenu = true;
    }

    public void clicouEmPortugues()
    {
        atualizarLingMenu = true;
    }
}
