/*
 * Shows a "rewardedVideo" ad only when that placement reports ready.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class videoreklam : MonoBehaviour
{
    public void ReklamÇıkar()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            Advertisement.Show("rewardedVideo");
        }
    }
}
