/*
 * Reacts to the character's 2D contacts. Touching a "tamamla" object reports level completion to
 * shapeManger and plays fireworks for 1.2 seconds. Touching "engel", by collision or trigger,
 * reports death.
 */
using UnityEngine;

public class Karakter : MonoBehaviour
{
    public shapeManger spmng;
    private Rigidbody2D rgd;
    public ParticleSystem particle_havaifişek;

    void Start()
    {
        rgd = GetComponent<Rigidbody2D>();
    }
    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.tag == "tamamla")
        {
            spmng.LevelTamamlandı___();
            particle_havaifişek.Play();
            // Invoked by name, so renaming partcile_kapa would keep the particles running.
            Invoke("partcile_kapa", 1.2f);
        }
        if (collision.gameObject.tag == "engel")
        {
            spmng.Öldü();
        }
    }
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "engel")
        {
            spmng.Öldü();
        }
    }
    public void velocitySıfırla()
    {
        rgd.velocity = new Vector2(0, 0);
    }
    public void partcile_kapa()
    {
        particle_havaifişek.Stop();
    }
    /// <summary>
    /// 0 makes the body dynamic and 1 makes it static; any other value leaves it unchanged.
    /// </summary>
    public void AgırlıkKontrol(int deger)
    {
        if (deger==0)
        {
            rgd.bodyType = RigidbodyType2D.Dynamic;
        }
        else if (deger==1)
        {
            rgd.bodyType = RigidbodyType2D.Static;
        }
    }
}
