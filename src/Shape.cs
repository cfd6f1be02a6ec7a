/*
 * Keeps a LineRenderer on the "Chalk" sorting layer and filters incoming pointer positions, so
 * SetPoints is called only for points far enough from the last stored one.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class Shape : MonoBehaviour
{
    public  LineRenderer LR;
    private List<Vector2> points2;
    private List<Vector3> points3;
    private Vector3 FrontPOint;
    void Start()
    {
        LR = gameObject.GetComponent<LineRenderer>();
        int oid = GameObject.Find("Bar").GetComponent<SpriteRenderer>().sortingLayerID;
        LR.sortingLayerName = "Chalk";
        Debug.Log("test" + LR.sortingLayerName); 
    }
    void Update()
    {
    }
    public void updateLine(Vector2 MousePos)
    {
        // The first call creates both lists and forwards the point without a distance check.
        if (points3==null)
        {
            points3 = new List<Vector3>();
            points2 = new List<Vector2>();
            SetPoints(MousePos);
            return;
        }
        // 0.1 world units is the minimum spacing; for example, a move from (0,0) to (0.05,0) is
        // ignored.
        if (Vector2.Distance(points3.Last(), MousePos)>0.1f)
        {
            SetPoints(MousePos);
        }
    }
    private void SetPoints(Vector2 point)
    {
        // Fetches the LineRenderer lazily in case updateLine runs before Start.
        if (LR==null)
        {
            LR = gameObject.GetComponent<LineRenderer>();
        }
    }
}
