/*
 * Connects the in-app purchase client on start and handles finished purchases. Six public methods
 * each start a purchase for one product id. The finish handler adds that id's score amount and
 * also writes adoff as 1 for the three ids ending in "a". The handler is subscribed in Start and
 * removed in OnDestroy, so the client holds no reference to a destroyed instance.
 */
using UnityEngine;

public class purchase : MonoBehaviour
{
    private void Start()
    {
        UM_InAppPurchaseManager.Client.Connect();
        UM_InAppPurchaseManager.Client.OnPurchaseFinished += OnPurchaseFlowFinishedAction;
    }

    private void OnDestroy()
    {
        UM_InAppPurchaseManager.Client.OnPurchaseFinished -= OnPurchaseFlowFinishedAction;
    }

    public void chunA()
    {  
        UM_InAppPurchaseManager.Client.Purchase("1000a");
    }
    public void chunB()
    {  
        UM_InAppPurchaseManager.Client.Purchase("1000b");
    }

    public void ochunA()
    {  
        UM_InAppPurchaseManager.Client.Purchase("5000a");
    }
    public void ochunB()
    {  
        UM_InAppPurchaseManager.Client.Purchase("5000b");
    }

    public void mannA()
    {  
        UM_InAppPurchaseManager.Client.Purchase("10000a");
    }
    public void mannB()
    {
        UM_InAppPurchaseManager.Client.Purchase("10000b");
    }

    private void OnPurchaseFlowFinishedAction(UM_PurchaseResult result)
    {
        // Unsuccessful results grant nothing. Each id matches at most one branch: "5000a" adds
        // 200000 score and sets adoff, while "5000b" adds 300000 only.
        if (result.isSuccess)
        {

            if (result.product.id == "1000a")
            {
                ScoreManager.score += 30000;
                PlayerPrefs.SetInt("adoff", 1);
                PlayerPrefs.Save();

            }
            if (result.product.id == "1000b")
            {
                ScoreManager.score += 50000;

            }
            if (result.product.id == "5000a")
            {
                ScoreManager.score += 200000;
                PlayerPrefs.SetInt("adoff", 1);
                PlayerPrefs.Save();

            }
            if (result.product.id == "5000b")
            {
                ScoreManager.score += 300000;

            }
            if (result.product.id == "10000a")
            {
                ScoreManager.score += 500000;
                PlayerPrefs.SetInt("adoff", 1);
                PlayerPrefs.Save();

            }
            if (result.product.id == "10000b")
            {
                ScoreManager.score += 700000;

            }

        }





    }



}
