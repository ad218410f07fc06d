/*
 * Fills a UISlider and percentage label over a random fake loading time, then enables the bPlay
 * button. When the fill passes 80% it asks an object tagged Ad to show an interstitial, at most
 * once.
 */
using UnityEngine;

public class LoadingProgress : MonoBehaviour {

    public UILabel percentageValue;
    private float loadingTime;
    private float elapseTime;
    private float oneFlashTime;
    public GameObject bPlay;
    private bool isPlayShowed ;
    private bool isAdShowed;

	// Use this for initialization
	void Start () {
        Time.timeScale = 1;
        // The integer overload gives a whole number of seconds from 2 to 5, because the upper
        // bound is exclusive.
        loadingTime = Random.Range(2, 6);
        this.gameObject.GetComponent<UISlider>().sliderValue = 0;
        percentageValue.text = "0%";
	}
	
	// Update is called once per frame
	void Update () {
        elapseTime += Time.deltaTime;

        // After an extra 0.1 seconds the button is shown once and the bar stops updating.
        if (elapseTime > loadingTime + 0.1f)
        {
            if (!isPlayShowed)
            {
                isPlayShowed = true;
                bPlay.GetComponent<BoxCollider>().enabled = true;
                bPlay.transform.FindChild("Background").GetComponent<UISprite>().enabled = true;
                bPlay.transform.FindChild("Background").GetComponent<UISprite>().color = Color.white;
                
            }

            return;


        }

        oneFlashTime += Time.deltaTime;

        // Updates the display about every 0.3 seconds, plus once time passes loadingTime so the
        // bar can reach 100%; for example, 3.2 of 4 seconds shows 80%.
        if(oneFlashTime > 0.3f || elapseTime > loadingTime)
        {
            oneFlashTime = 0;
            float fValue = elapseTime / loadingTime;
            if (fValue > 0.8f && !isAdShowed)
            {
                isAdShowed = true;

                if (GameObject.FindGameObjectWithTag("Ad"))
                {
                    GameObject.FindGameObjectWithTag("Ad").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitialOther();
                }
            }


            if (fValue > 1f)
            {
                fValue = 1f;
            }
         
            this.gameObject.GetComponent<UISlider>().sliderValue = fValue;
            percentageValue.text = (int)(fValue * 100) + "%";
        }

	}
}
