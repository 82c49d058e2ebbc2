/*
 * When BALL enters this trigger, a ContinuousRotator is added to the object named VERYBIGROUNDER
 * so it starts spinning. When BALL leaves, this trigger's own object is destroyed.
 */
using System;
using UnityEngine;
[Serializable]
public class BallTriggerHandler : MonoBehaviour {
    public BallTriggerHandler() {
    }
    public virtual void OnTriggerEnter(Collider myTrigger) {
        if (myTrigger.gameObject.name == "BALL") GameObject.Find("VERYBIGROUNDER").AddComponent<ContinuousRotator>();
    }
    public virtual void OnTriggerExit(Collider myTrigger) {
        if (myTrigger.gameObject.name == "BALL") UnityEngine.Object.Destroy(gameObject);
    }
    public virtual void Main() {
    }
}
