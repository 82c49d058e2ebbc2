/*
 * Spins this object about its local z axis by speed degrees per second, which is 4 by default.
 */
using System;
using UnityEngine;
[Serializable]
public class ContinuousRotator : MonoBehaviour {
    public float speed;
    public ContinuousRotator() => speed = 4f;
    /// <summary>
    /// Scaling by Time.deltaTime keeps the turn rate the same at any frame rate.
    /// </summary>
    public virtual void Update() => transform.Rotate(new Vector3(0f, 0f, speed * Time.deltaTime));
    public virtual void Main() {
    }
}
