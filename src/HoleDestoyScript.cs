/*
 * On any 2D collision, spawns a "Dust" object here, then destroys both the colliding object and
 * itself.
 */
using UnityEngine;

public class HoleDestoyScript : MonoBehaviour
{
    void OnCollisionEnter2D(Collision2D collision)
    {
        GameObject dust = Instantiate(Resources.Load("Dust")) as GameObject;
        dust.transform.position = gameObject.transform.position;
        Destroy(collision.gameObject);
        Destroy(gameObject);
    }
}
