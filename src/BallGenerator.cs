/*
 * Waits until a little over two seconds have passed, then spawns one "Ball" prefab from Resources
 * at this object's position and stops counting.
 */
using UnityEngine;

public class BallGenerator : MonoBehaviour
{
    float size;
    float time;
    bool StopUpdating;
    void Start()
    {

    }
    void Update()
    {
        if (!StopUpdating)
        {
            time += Time.deltaTime;
            if (time > 2.0f)
            {
                // The flag is set before spawning, so only one ball is created.
                StopUpdating = true;
                GameObject newball = Instantiate(Resources.Load("Ball")) as GameObject;
                newball.transform.position = transform.position;
            }
        }
    }
}
