using UnityEngine;

/// <summary>
/// Static fields hold state shared by every scene and button; nothing here resets them, so values
/// persist for the whole session.
/// </summary>
public class GameModeControlllerNEW : MonoBehaviour
{
    public static bool audioOff;
    public static int coinAtual ;
    public static int levelAtual;
    public static int linguagemINT;



    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
