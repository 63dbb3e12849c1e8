/*
 * Wipes saved progress when clickSave runs; Start and Update are empty. PlayerPrefs.DeleteAll
 * removes every stored key. The coin, tip-view, letter and levelAtual keys are then written back
 * as 0, and the matching static fields on level1Control and GameModeControlllerNEW are cleared.
 * This keeps the running session in step with the emptied save.
 */
using UnityEngine;

public class resetSave : MonoBehaviour {
    

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    public void clickSave()
    {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.DeleteKey("Coins");
        // Writing explicit zeros after DeleteAll leaves the keys present, with the same 0 that
        // GetInt returns for a missing key.
        PlayerPrefs.SetInt("Coins", 0000);
        // Three tip keys per level, for levels 1 to 5 and level 9; level 1 uses the unsuffixed
        // names.
        PlayerPrefs.SetInt("Tip1View", 0000);
        PlayerPrefs.SetInt("Tip2View", 0000);
        PlayerPrefs.SetInt("Tip3View", 0000);
        PlayerPrefs.SetInt("Tip1View_lvl2", 0000);
        PlayerPrefs.SetInt("Tip2View_lvl2", 0000);
        PlayerPrefs.SetInt("Tip3View_lvl2", 0000);
        PlayerPrefs.SetInt("Tip1View_lvl3", 0000);
        PlayerPrefs.SetInt("Tip2View_lvl3", 0000);
        PlayerPrefs.SetInt("Tip3View_lvl3", 0000);
        PlayerPrefs.SetInt("Tip1View_lvl4", 0000);
        PlayerPrefs.SetInt("Tip2View_lvl4", 0000);
        PlayerPrefs.SetInt("Tip3View_lvl4", 0000);
        PlayerPrefs.SetInt("Tip1View_lvl5", 0000);
        PlayerPrefs.SetInt("Tip2View_lvl5", 0000);
        PlayerPrefs.SetInt("Tip3View_lvl5", 0000);
        PlayerPrefs.SetInt("Tip1View_lvl9", 0000);
        PlayerPrefs.SetInt("Tip2View_lvl9", 0000);
        PlayerPrefs.SetInt("Tip3View_lvl9", 0000);
        // Static fields keep their values across scene loads, so clearing only PlayerPrefs would
        // leave this session showing old tips until the next load from disk.
        level1Control.tip1ExibidoINT = 0000;
        level1Control.tip2ExibidoINT = 0000;
        level1Control.tip3ExibidoINT = 0000;
        level1Control.tip1Exibido = false;
        level1Control.tip2Exibido = false;
        level1Control.tip3Exibido = false;
        // Letter keys per level: eight for level 1, four each for levels 2 to 4, five for level 5
        // and nine for level 9.
        PlayerPrefs.SetInt("letter1", 0000);
        PlayerPrefs.SetInt("letter2", 0000);
        PlayerPrefs.SetInt("letter3", 0000);
        PlayerPrefs.SetInt("letter4", 0000);
        PlayerPrefs.SetInt("letter5", 0000);
        PlayerPrefs.SetInt("letter6", 0000);
        PlayerPrefs.SetInt("letter7", 0000);
        PlayerPrefs.SetInt("letter8", 0000);
        PlayerPrefs.SetInt("letter1_lvl2", 0000);
        PlayerPrefs.SetInt("letter2_lvl2", 0000);
        PlayerPrefs.SetInt("letter3_lvl2", 0000);
        PlayerPrefs.SetInt("letter4_lvl2", 0000);
        PlayerPrefs.SetInt("letter1_lvl3", 0000);
        PlayerPrefs.SetInt("letter2_lvl3", 0000);
        PlayerPrefs.SetInt("letter3_lvl3", 0000);
        PlayerPrefs.SetInt("letter4_lvl3", 0000);
        PlayerPrefs.SetInt("letter1_lvl4", 0000);
        PlayerPrefs.SetInt("letter2_lvl4", 0000);
        PlayerPrefs.SetInt("letter3_lvl4", 0000);
        PlayerPrefs.SetInt("letter4_lvl4", 0000);
        PlayerPrefs.SetInt("letter1_lvl5", 0000);
        PlayerPrefs.SetInt("letter2_lvl5", 0000);
        PlayerPrefs.SetInt("letter3_lvl5", 0000);
        PlayerPrefs.SetInt("letter4_lvl5", 0000);
        PlayerPrefs.SetInt("letter5_lvl5", 0000);
        PlayerPrefs.SetInt("letter1_lvl9", 0000);
        PlayerPrefs.SetInt("letter2_lvl9", 0000);
        PlayerPrefs.SetInt("letter3_lvl9", 0000);
        PlayerPrefs.SetInt("letter4_lvl9", 0000);
        PlayerPrefs.SetInt("letter5_lvl9", 0000);
        PlayerPrefs.SetInt("letter6_lvl9", 0000);
        PlayerPrefs.SetInt("letter7_lvl9", 0000);
        PlayerPrefs.SetInt("letter8_lvl9", 0000);
        PlayerPrefs.SetInt("letter9_lvl9", 0000);
        // Only the level-1 statics sorteado1..8 and letter1INT..8INT are cleared here, matching
        // the eight unsuffixed letter keys above.
        level1Control.sorteado1 = false;
        level1Control.sorteado2 = false;
        level1Control.sorteado3 = false;
        level1Control.sorteado4 = false;
        level1Control.sorteado5 = false;
        level1Control.sorteado6 = false;
        level1Control.sorteado7 = false;
        level1Control.sorteado8 = false;
        level1Control.letter1INT = 0000;
        level1Control.letter2INT = 0000;
        level1Control.letter3INT = 0000;
        level1Control.letter4INT = 0000;
        level1Control.letter5INT = 0000;
        level1Control.letter6INT = 0000;
        level1Control.letter7INT = 0000;
        level1Control.letter8INT = 0000;
        // tapToPlay.continueGame treats levelAtual 0 as no saved game, so after this reset
        // Continue shows the no-saved-games panel.
        PlayerPrefs.SetInt("levelAtual", 0000);
        GameModeControlllerNEW.levelAtual = 0000;
    }
}
