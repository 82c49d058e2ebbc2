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
    /// <summary>
    /// Each arrow must exist by that exact name, or Find returns null and Awake throws.
    /// </summary>
    public virtual void Awake() {
        this.UP = GameObject.Find("UP").GetComponent<GUITexture>();
        DOWN = GameObject.Find("DOWN").GetComponent<GUITexture>();
        LEFT = GameObject.Find("LEFT").GetComponent<GUITexture>();
        RIGHT = GameObject.Find("RIGHT").GetComponent<GUITexture>();
    }
    /// <summary>
    /// Force is added per frame without Time.deltaTime, so the push grows with frame rate; several
    /// fingers on one arrow add up.
    /// </summary>
    public virtual void Update() {
        int x = 0;
        Touch[] y = Input.touches;
        for (int z = y.Length; x < z; x++) {
            // Only Stationary touches count, so a finger that slides or has just landed gives no
            // force that frame.
            if (y[x].phase == TouchPhase.Stationary && this.UP.HitTest(y[x].position)) GetComponent<Rigidbody>().AddForce(Vector3.forward * speed);
            if (y[x].phase == TouchPhase.Stationary && DOWN.HitTest(y[x].position)) GetComponent<Rigidbody>().AddForce(Vector3.back * speed);
            if (y[x].phase == TouchPhase.Stationary && LEFT.HitTest(y[x].position)) GetComponent<Rigidbody>().AddForce(Vector3.left * speed);
            if (y[x].phase == TouchPhase.Stationary && RIGHT.HitTest(y[x].position)) GetComponent<Rigidbody>().AddForce(Vector3.right * speed);
        }
    }
    public virtual void Main() {
    }
}
