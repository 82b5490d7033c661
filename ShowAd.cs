/*
 * On start, shows at most one ad, picked by the first set flag in the order AdMob, Unity, random.
 */
using UnityEngine;

using UnityEngine.Advertisements;


public class ShowAd : MonoBehaviour
{
	public bool ApplovinAD ;
    public bool AdmobAd;
    public bool UnityAd;
    public bool RandomAd;




    void Start()
    {
       		if(AdmobAd)
            {
                 // A UnityException from the AdMob call is swallowed.
                 try{
                AndroidAdMobController.instance.ShowInterstitialAd ();
                 }catch (UnityException){
				}
			}
			else if(UnityAd)
            {
                // No retry: an ad not ready now is skipped.
                if(Advertisement.IsReady())
                {
                    
                      
                        Advertisement.Show();
                        
                        }
				
				
			}else if (RandomAd){
					
					// Any stored value other than "unityad" skips the ad once and resets the key
					// for the next start.
					if(PlayerPrefs.GetString("ad", "unityad").Equals("unityad"))
					{
						if(Advertisement.IsReady())
						{
							
							
							Advertisement.Show();
							
						}
						
						
					}
					else 
					{
						
						
						PlayerPrefs.SetString("ad", "unityad");
					}
					
					
				}
	
				
      

    }
}
