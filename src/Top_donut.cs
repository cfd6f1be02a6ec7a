/*
 * Sends the player's death to the scene's shapeManger on any trigger or collision with an object
 * tagged "engel". It also lets that manager freeze or release this body.
 */
using UnityEngine;

public class Top_donut : MonoBehaviour
{
    Rigidbody2D rgd;
    public shapeManger spmng;
    // Start is called before the first frame update
    void Start()
    {
        rgd = GetComponent<Rigidbody2D>();
        // The manager is found by the "GameController" tag. Exactly one such object must exist
        // when Start runs.
        spmng = GameObject.FindGameObjectWithTag("GameController").GetComponent<shapeManger>();
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "engel")
        {
            spmng.Öldü();
        }
    }
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.tag == "engel")
        {
            spmng.Öldü();
        }
    }
    /// <summary>
    /// 0 makes the body dynamic and 1 makes it static. Any other value leaves it unchanged.
    /// </summary>
    public void AgırlıkKontrol(int deger)
    {
        if (deger == 0)
        {
            rgd.bodyType = RigidbodyType2D.Dynamic;
        }
        else if (deger == 1)
        {
            rgd.bodyType = RigidbodyType2D.Static;
        }
    }
}
