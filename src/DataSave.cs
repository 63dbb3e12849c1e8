/*
 * Keeps game progress in PlayerPrefs and copies it to and from static fields of
 * GameModeControlllerNEW and level1Control. Other scripts do not call Save or Load directly. They
 * set one of the static request flags, and this component's Update runs the matching method on a
 * later frame and clears the flag. Save writes coins, three tip flags and twelve letter flags.
 * Load reads those keys and the current level back, and a third request reads the level and opens
 * the level1 scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class DataSave : MonoBehaviour
{
    /// <summary>
    /// These request flags are static, so any script can set them without a reference to this
    /// component. They take effect only while some DataSave is running Update.
    /// </summary>
    public static bool liberarSave;
    public static bool liberarLoad;
    public static bool liberarLoadLevel;
    
    

    void Start()
    {
        AppLovin.InitializeSdk();
        AppLovin.PreloadInterstitial();

    }

    void Update()
    {
        // Each flag is cleared right after its method runs, so one request gives exactly one call.
        // When several flags are set in the same frame they run in this order: load, then save,
        // then level load.
        if(liberarLoad == true)
        {
            Load();
            liberarLoad = false;
        }

        if(liberarSave == true)
        {
            Save();
            liberarSave = false;
        }

        if(liberarLoadLevel == true)
        {
            liberarLoadLevelMet();
            liberarLoadLevel = false;
        }
    }

    public void liberarLoadLevelMet()
    {
        // The stored level is read, but the scene loaded is always level1 whatever that value is.
        // A missing key reads as 0.
        GameModeControlllerNEW.levelAtual = PlayerPrefs.GetInt("levelAtual");

        SceneManager.LoadScene("level1");
    }

    public void Load()
    {
        

        // PlayerPrefs.GetInt returns 0 for a key never written, so a first run loads level 0, 0
        // coins, and every tip and letter as 0.
        GameModeControlllerNEW.levelAtual = PlayerPrefs.GetInt("levelAtual");
        GameModeControlllerNEW.coinAtual = PlayerPrefs.GetInt("Coins");

        level1Control.tip1ExibidoINT = PlayerPrefs.GetInt("Tip1View");
        level1Control.tip2ExibidoINT = PlayerPrefs.GetInt("Tip2View");
        level1Control.tip3ExibidoINT = PlayerPrefs.GetInt("Tip3View");

        // Letter states land only in the integer fields here. Unlike the tips below, no bool is
        // set from them.
        level1Control.letter1INT = PlayerPrefs.GetInt("letter1");
        level1Control.letter2INT = PlayerPrefs.GetInt("letter2");
        level1Control.letter3INT = PlayerPrefs.GetInt("letter3");
        level1Control.letter4INT = PlayerPrefs.GetInt("letter4");
        level1Control.letter5INT = PlayerPrefs.GetInt("letter5");
        level1Control.letter6INT = PlayerPrefs.GetInt("letter6");
        level1Control.letter7INT = PlayerPrefs.GetInt("letter7");
        level1Control.letter8INT = PlayerPrefs.GetInt("letter8");
        level1Control.letter9INT = PlayerPrefs.GetInt("letter9");
        level1Control.letter10INT = PlayerPrefs.GetInt("letter10");
        level1Control.letter11INT = PlayerPrefs.GetInt("letter11");
        level1Control.letter12INT = PlayerPrefs.GetInt("letter12");

        // Only an exact 1 turns a tip on. Any other stored value, including the 0 for a missing
        // key, gives false.
        if(level1Control.tip1ExibidoINT == 1)
            {
                level1Control.tip1Exibido = true;
            }else{
                level1Control.tip1Exibido = false;
            }

        if(level1Control.tip2ExibidoINT == 1)
            {
                level1Control.tip2Exibido = true;
            }else{
                level1Control.tip2Exibido = false;
            }

        if(level1Control.tip3ExibidoINT == 1)
            {
                level1Control.tip3Exibido = true;
            }else{
                level1Control.tip3Exibido = false;
            }
    }

    public void Save()
    {
        // Coins are stored as the raw integer. Every other key written below holds only 0 or 1.
        PlayerPrefs.SetInt("Coins", GameModeControlllerNEW.coinAtual);

        // Tips are saved as a chain. A tip that is not shown is saved as 0 together with every tip
        // after it, so no later key keeps an earlier 1.
        if(level1Control.tip1Exibido == true)
            {
                PlayerPrefs.SetInt("Tip1View", 1);

                // For example, tip1 true, tip2 false and tip3 true saves Tip1View 1, Tip2View 0
                // and Tip3View 0, so after Load tip3Exibido is false.
                if(level1Control.tip2Exibido == true)
                {
                    PlayerPrefs.SetInt("Tip2View", 1);

                    if(level1Control.tip3Exibido == true)
                    {
                        PlayerPrefs.SetInt("Tip3View", 1);
                    }else{
                        PlayerPrefs.SetInt("Tip3View", 0);
                    }
                }else{
                    PlayerPrefs.SetInt("Tip2View", 0);
                    PlayerPrefs.SetInt("Tip3View", 0);
                }
            }else{
                PlayerPrefs.SetInt("Tip1View", 0);
                PlayerPrefs.SetInt("Tip2View", 0);
                PlayerPrefs.SetInt("Tip3View", 0);
            }

        // Each sorteadoN bool is saved as 1 or 0 under letterN. Load later reads that key into
        // letterNINT, not back into sorteadoN.
        if(level1Control.sorteado1 == true)
            {
                PlayerPrefs.SetInt("letter1", 1);
            }else{
                PlayerPrefs.SetInt("letter1", 0);
            }

        if(level1Control.sorteado2 == true)
            {
                PlayerPrefs.SetInt("letter2", 1);
            }else{
                PlayerPrefs.SetInt("letter2", 0);
            }

        if(level1Control.sorteado3 == true)
            {
                PlayerPrefs.SetInt("letter3", 1);
            }else{
                PlayerPrefs.SetInt("letter3", 0);
            }

        if(level1Control.sorteado4 == true)
            {
                PlayerPrefs.SetInt("letter4", 1);
            }else{
                PlayerPrefs.SetInt("letter4", 0);
            }

        if(level1Control.sorteado5 == true)
            {
                PlayerPrefs.SetInt("letter5", 1);
            }else{
                PlayerPrefs.SetInt("letter5", 0);
            }

        if(level1Control.sorteado6 == true)
            {
                PlayerPrefs.SetInt("letter6", 1);
            }else{
                PlayerPrefs.SetInt("letter6", 0);
            }

        if(level1Control.sorteado7 == true)
            {
                PlayerPrefs.SetInt("letter7", 1);
            }else{
                PlayerPrefs.SetInt("letter7", 0);
            }

        if(level1Control.sorteado8 == true)
            {
                PlayerPrefs.SetInt("letter8", 1);
            }else{
                PlayerPrefs.SetInt("letter8", 0);
            }

        if(level1Control.sorteado9 == true)
            {
                PlayerPrefs.SetInt("letter9", 1);
            }else{
                PlayerPrefs.SetInt("letter9", 0);
            }

        if(level1Control.sorteado10 == true)
            {
                PlayerPrefs.SetInt("letter10", 1);
            }else{
                PlayerPrefs.SetInt("letter10", 0);
            }

        if(level1Control.sorteado11 == true)
            {
                PlayerPrefs.SetInt("letter11", 1);
            }else{
                PlayerPrefs.SetInt("letter11", 0);
            }

        if(level1Control.sorteado12 == true)
            {
                PlayerPrefs.SetInt("letter12", 1);
            }else{
                PlayerPrefs.SetInt("letter12", 0);
            }

    }


}
