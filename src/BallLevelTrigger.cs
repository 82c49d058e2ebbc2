/*
 * Loads the scene "level 7" when an object named BALL enters this object's trigger collider.
 */
using System;
using UnityEngine;
[Serializable]
public class BallLevelTrigger : MonoBehaviour {
    public BallLevelTrigger() {
    }
    public virtual void OnTriggerEnter(Collider myTrigger) {
        if (myTrigger.gameObject.name == "BALL") Application.LoadLevel("level 7");
    }
    public virtual void Main() {
    }
}
