/*
 * Records this object's position at Start in BallStartingpoint.
 */
using UnityEngine;

public class RememberStartPOint : MonoBehaviour
{
    [HideInInspector] public Vector3 BallStartingpoint;
    void Start()
    {
        BallStartingpoint = transform.position;
    }
}
