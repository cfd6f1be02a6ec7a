using UnityEngine;

public class Kamera : MonoBehaviour
{
    void Start()
    {
        kamera();
    }
    public void kamera()  //Camera'yı ayarlıyoruz.
    {
        GameObject go;  //Kamerayı tutmak için boş game object.
        go = GameObject.Find("Main Camera");  //gameObjectimiz camera oluyor.
        // This forces a 16:9 aspect. Width is half the view width, e.g. orthographicSize 5 gives
        // 8.89.
        Camera.main.aspect = (16 / 9.0f); 
        float height = Camera.main.orthographicSize;
        float width = (Camera.main.aspect) * height;
        Vector3 leftPoint = new Vector3(-1 * width, height, 0) + Camera.main.transform.position;
    }
}
