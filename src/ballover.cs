/*
 * Loads the scene "level 7" when an object named BALL collides with this object's collider.
 */
using System;
using UnityEngine;
[Serializable]
public class ballover : MonoBehaviour {
    public ballover() {
    }
    public virtual void OnCollisionEnter(Collision Col) {
        if (Col.gameObject.name == "BALL") Application.LoadLevel("level 7");
    }
    public virtual void Main() {
    }
}
