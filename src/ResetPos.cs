/*
 * Remembers the object's starting position and rotation and restores them shortly after
 * shapeManger reports level completion.
 */
using UnityEngine;

public class ResetPos : MonoBehaviour
{
    public float xx, yy, zz, xrot, yrot, zrot;
    public shapeManger spmngr;
    void Start()
    {
        // Needs an object tagged GameController that carries shapeManger.
        spmngr = GameObject.FindGameObjectWithTag("GameController").GetComponent<shapeManger>();
        xx=transform.position.x;
        yy = transform.position.y;
        zz = transform.position.z;
        xrot = transform.eulerAngles.x;
        yrot = transform.eulerAngles.y;
        zrot = transform.eulerAngles.z;
    }

    void Update()
    {
        if (spmngr.LevelTammalandı_bool)
        {
            // While the flag stays true, every frame schedules another restore 0.6 seconds later,
            // so resets repeat until it clears.
            Invoke("PozisyonResetle", 0.6f);
        }
    }
    public void PozisyonResetle()
    {
        transform.position = new Vector3(xx, yy, zz);
        transform.eulerAngles = new Vector3(xrot, yrot, zrot);
    }
}
