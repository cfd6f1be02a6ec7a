/*
 * Sets its Rigidbody2D mass from the number of sub-line objects it holds.
 */
using UnityEngine;
using System.Collections.Generic;

public class Çizgi : MonoBehaviour
{
    public List<GameObject> AltÇizgiler;
    private Rigidbody2D rgd2d;
    void Start()
    {
        rgd2d = GetComponent<Rigidbody2D>();
    }

    public void AğırlıkBelirle()
    {
        // Adds 0.35 per entry, so four entries give 1.4; Start must have run first.
        rgd2d.mass = 0.35f * AltÇizgiler.Count;
    }

    void Update()
    {
    }
}
