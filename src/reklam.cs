/*
 * Shows a default-placement ad when the service reports one ready.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class reklam : MonoBehaviour
{
    public void ReklamÇıkar()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
    }
}
