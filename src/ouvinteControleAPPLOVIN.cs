/*
 * Passes the name "ouvinte" to AppLovin.SetUnityAdListener once, when this component starts.
 */
using UnityEngine;
using UnityEngine.UI;

public class ouvinteControleAPPLOVIN : MonoBehaviour
{
    void Start()
    {
        AppLovin.SetUnityAdListener("ouvinte");
    }
    void Update()
    {

    }
}
