/*
 * Initializes Unity Ads at Start and shows ads when other code sets the static flags liberarMoeda
 * or liberarIntersticial. Update checks each flag every frame and clears it right after the show
 * attempt, so a flag set while no ad is ready is used up without an ad. Only a rewarded video with
 * result Finished grants coins; skipped or failed results are only logged.
 */
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine;

public class UnityAds : MonoBehaviour
{
    public Text moedasText;
    private int moedas;
    private int gemas;
    private string myPlacement;
    public const string gameID = "YOUR_UNITY_ADS_GAME_ID";
    public string bannerPlacement = "Banner";
    public bool testMode = false;
    public static bool liberarMoeda;
    public static bool liberarIntersticial;

    void Start()
    {
        Advertisement.Initialize(gameID, testMode);
    }

    void Update()
    {
        if (liberarMoeda == true)
        {
            ShowRewardedAd();
            liberarMoeda = false;
        }
        if(liberarIntersticial == true)
        {
            showIntersticial();
            liberarIntersticial = false;
        }
    }

    public void ShowRewardedAd()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            // The reward is decided in HandleShowResult when the ad reports its result, not here.
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }
    public void showIntersticial()
    {
        if (Advertisement.IsReady("intersticialVideo"))
        {
            Advertisement.Show("intersticialVideo");
        }
    }

    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("Ad exibido com sucesso!");
                SetMoedas();
                break;
            case ShowResult.Skipped:
                Debug.Log("O ad foi pulado antes do tempo para ganhar o premio");
                break;
            case ShowResult.Failed:
                Debug.Log("O ad falhou em ser executado");
                break;
        }
    }

    private void SetMoedas()
    {
        // Adds 30 per finished ad (50 becomes 80), then mirrors the total to moedasText and the
        // "Coins" key.
        GameModeControlllerNEW.coinAtual = GameModeControlllerNEW.coinAtual + 30;
        moedasText.text = GameModeControlllerNEW.coinAtual.ToString();
        PlayerPrefs.SetInt("Coins", GameModeControlllerNEW.coinAtual);
        
    }
}
