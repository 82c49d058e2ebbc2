/*
 * Rolls this object by applying torque to its Rigidbody each frame, driven by the Horizontal and
 * Vertical input axes.
 */
using System;
using UnityEngine;
[Serializable]
public class movementball : MonoBehaviour {
    public float speed;
    public movementball() => speed = 5f;
    public virtual void Update() {
        float moveHorizontal = Input.GetAxis("Horizontal");
        float moveVertical = Input.GetAxis("Vertical");
        // Vertical input turns about x and horizontal input about z. For example, Vertical 1 with
        // speed 5 and a deltaTime of 0.02 gives a torque of (0.1, 0, 0).
        Vector3 torque = new Vector3(moveVertical, 0f, moveHorizontal);
        GetComponent<Rigidbody>().AddTorque(torque * speed * Time.deltaTime);
    }
    public virtual void Main() {
    }
}
