/*
 * Sets PlayerPrefs key "level 6" to 1 when the object named BALL enters this trigger, then
 * switches to the LEVELS scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Level6TriggerZone : MonoBehaviour
{
    public Level6TriggerZone()
    {
    }

    public IEnumerator OnTriggerEnter(Collider myTrigger)
    {
        if (myTrigger.gameObject.name == "BALL") PlayerPrefs.SetInt("level 6", 1);
        yield return new WaitForSeconds(2f);
        Application.LoadLevel("LEVELS");
    }
}
