/*
 * Pulls this body toward the first touch each frame and shows its sprite semi-transparent only
 * while the screen is touched.
 */
using UnityEngine;

public class el_kalem : MonoBehaviour
{
    public Vector3 touchPosition;
    public Vector3 direction;
    public float move_speed;
    public Rigidbody2D rg2;
    public SpriteRenderer spren;
    void Start()
    {
        rg2 = GetComponent<Rigidbody2D>();
        spren = GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        if (Input.touchCount > 0)
        {
            spren.color = new Color32(0, 0, 0, 120);
            Touch touch = Input.GetTouch(0);
            touchPosition = Camera.main.ScreenToWorldPoint(touch.position);
            direction = touchPosition - transform.position;
            // Speed grows with distance: direction (2, 1) with move_speed 3 gives (6, 3); the z
            // component is dropped because Rigidbody2D velocity is two-dimensional.
            rg2.velocity = new Vector3(direction.x, direction.y, -8) * move_speed;
            if (touch.phase==TouchPhase.Ended)
            {
                // Stops the body when the finger lifts, overriding the velocity set just above.
                rg2.velocity = Vector3.zero;
            }
        }
        else
        {
            spren.color = new Color32(0, 0, 0,0);
        }
    }
}
