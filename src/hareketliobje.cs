/*
 * Moves the object up and down along y, using süre as a timer that runs between 0 and maxSüre and
 * flips direction at either end.
 */
using UnityEngine;

public class hareketliobje : MonoBehaviour
{
    public float süre;
    public float maxSüre;
    public float haraketeHızı;
    public string yön;
    void Start()
    {
    }
    void Update()
    {
        HareketKontrol();
        hareket();
    }

    public void HareketKontrol()
    {
        // süre defaults to 0, so movement begins upward.
        if (süre <= 0)
        {
            yön = "yukarı";
        }
        else if (süre >= maxSüre)
        {
            yön = "aşağı";
        }
        // With maxSüre 2 and haraketeHızı 1, the object rises about 2 units over 2 seconds, then
        // falls back over the next 2.
        if (yön == "yukarı")
        {
            süre += (1 * Time.deltaTime);
        }
        else if (yön == "aşağı")
        {
            süre += (-1 * Time.deltaTime);
        }
    }

    public void hareket()
    {
        if (yön == "yukarı")
        {
            transform.position += new Vector3(0, (haraketeHızı * Time.deltaTime), 0);
        }
        else if (yön == "aşağı")
        {
            transform.position -= new Vector3(0, (haraketeHızı * Time.deltaTime), 0);
        }
    }
}
