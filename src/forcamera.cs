/*
 * Each frame, places this object at the GameObject transform's position plus the fixed offset
 * axis.
 */
using System;
using UnityEngine;
[Serializable]
public class forcamera : MonoBehaviour {
    public Transform GameObject;
    public Vector3 axis;
    public forcamera() {
    }
    public virtual void Update() => transform.position = GameObject.transform.position + axis;
    public virtual void Main() {
    }
}
