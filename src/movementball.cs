using System;
using UnityEngine;
[Serializable]
public class movementball : MonoBehaviour {
    public float speed;
    public movementball() => speed = 5f;
    public virtual void Update() {
        float x = Input.GetAxis("Horizontal");
        float y = Input.GetAxis("Vertical");
        // Axes are swapped on purpose for torque: rolling forward along Z needs spin about X, so
        // Vertical feeds X and Horizontal feeds Z.
        Vector3 z = new Vector3(y, 0f, x);
        // Scaled by deltaTime, so 5 adds about 0.083 torque per frame at 60 fps with full input.
        GetComponent<Rigidbody>().AddTorque(z * speed * Time.deltaTime);
    }
    public virtual void Main() {
    }
}
