/*
 * Stores a value of 1 under the key "level 4" when BALL touches this trigger, then returns to the
 * LEVELS scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Level4TriggerZone : MonoBehaviour
{
    public Level4TriggerZone()
    {
    }

    public IEnumerator OnTriggerEnter(Collider myTrigger)
    {
        if (myTrigger.gameObject.name == "BALL") PlayerPrefs.SetInt("level 4", 1);
        // The pause gives two seconds before the scene changes.
        yield return new WaitForSeconds(2f);
        Application.LoadLevel("LEVELS");
    }
}
