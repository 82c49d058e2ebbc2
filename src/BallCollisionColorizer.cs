/*
 * Turns this object's material green when an object named BALL collides with it. Other collisions
 * leave its color unchanged.
 */
using System;
using UnityEngine;
[Serializable]
public class BallCollisionColorizer : MonoBehaviour {
    public BallCollisionColorizer() {
    }
    public virtual void OnCollisionEnter(Collision theCollision) {
        if (theCollision.gameObject.name == "BALL") gameObject.GetComponent<Renderer>().material.color = Color.green;
    }
    public virtual void Main() {
    }
}
