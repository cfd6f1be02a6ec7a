/*
 * Blocks input while the pointer is over this object's collider by toggling shapeManger flags and
 * calling EliniÇekti.
 */
using UnityEngine;

public class dokunulmaz : MonoBehaviour
{
    public shapeManger spmngr;
    void Start()
    {
        spmngr = GameObject.FindGameObjectWithTag("GameController").GetComponent<shapeManger>();
        // Called directly so the flags start in the allowed state.
        OnMouseExit();
    }

    private void OnMouseOver()
    {
        spmngr.Dokunulmaz_bool = true;
        spmngr.Basılabilir = false;
        spmngr.EliniÇekti();
    }

    private void OnMouseExit()
    {
        spmngr.Dokunulmaz_bool = false;
        spmngr.Basılabilir = true;
    }
}
