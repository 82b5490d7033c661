/*
 * Initializes Unity Ads in test mode on start, then polls once per frame until an ad is ready and
 * shows it.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;

public class ADSscript : MonoBehaviour
{
    void Start()
    {
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
        StartCoroutine(ShowAdWhenReady());
    }


    IEnumerator ShowAdWhenReady()
    {
        while (!Advertisement.IsReady())
            yield return null;
 
        Advertisement.Show();
    }
}
