/*
 * Moves this object's Rigidbody with four on-screen arrow buttons. Awake looks up the buttons by
 * name. Then, each frame, every held touch over a button pushes the object in that button's
 * direction.
 */
using System;
using UnityEngine;
[Serializable]
public class TouchArrowController : MonoBehaviour {
    public int speed;
    public GUITexture UP;
    public GUITexture DOWN;
    public GUITexture LEFT;
    public GUITexture RIGHT;
    public TouchArrowController() => speed = 5;
    public virtual void Awake() {
        // Awake runs before Update, so all four buttons are bound before any touch is tested.
        UP = GameObject.Find("UP").GetComponent<GUITexture>();
        DOWN = GameObject.Find("DOWN").GetComponent<GUITexture>();
        LEFT = GameObject.Find("LEFT").GetComponent<GUITexture>();
        RIGHT = GameObject.Find("RIGHT").GetComponent<GUITexture>();
    }
    public virtual void Update() {
        Touch[] touches = Input.touches;
        for (int i = 0; i < touches.Length; i++) {
            // Only Stationary touches count, so a finger that has just landed or is moving adds no
            // force. Two fingers on one button push twice as hard, and the force is applied per
            // frame without deltaTime scaling.
            if (touches[i].phase == TouchPhase.Stationary && UP.HitTest(touches[i].position)) GetComponent<Rigidbody>().AddForce(Vector3.forward * speed);
            if (touches[i].phase == TouchPhase.Stationary && DOWN.HitTest(touches[i].position)) GetComponent<Rigidbody>().AddForce(Vector3.back * speed);
            if (touches[i].phase == TouchPhase.Stationary && LEFT.HitTest(touches[i].position)) GetComponent<Rigidbody>().AddForce(Vector3.left * speed);
            if (touches[i].phase == TouchPhase.Stationary && RIGHT.HitTest(touches[i].position)) GetComponent<Rigidbody>().AddForce(Vector3.right * speed);
        }
    }
    public virtual void Main() {
    }
}
