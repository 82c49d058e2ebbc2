/*
 * Marks level 8 complete in PlayerPrefs when BALL enters the trigger, then waits two seconds
 * before loading the LEVELS scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Level8TriggerZone : MonoBehaviour
{
    public Level8TriggerZone()
    {
    }

    public IEnumerator OnTriggerEnter(Collider myTrigger)
    {
        if (myTrigger.gameObject.name == "BALL") PlayerPrefs.SetInt("level 8", 1);
        yield return new WaitForSeconds(2f);
        Application.LoadLevel("LEVELS");
    }
}
