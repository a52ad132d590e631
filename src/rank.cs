/*
 * Opens the leaderboard UI for a fixed id as soon as the object starts; Update does nothing.
 */
using SA.Common.Pattern;
using UnityEngine;

public class rank : MonoBehaviour
{
    private void Start()
    {
        string LEADERBOARD_ID = "KING OF DOLLS";

        UM_GameServiceManager.Instance.ShowLeaderBoardUI(LEADERBOARD_ID);

    }

    private void Update()
    {

    }



}
