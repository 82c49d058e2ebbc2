/*
 * Flags level 5 as finished in PlayerPrefs once the BALL object enters the trigger, then loads the
 * LEVELS scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Level5TriggerZone : MonoBehaviour
{
    public Level5TriggerZone()
    {
    }

    public IEnumerator OnTriggerEnter(Collider myTrigger)
    {
        // The name check is exact and case-sensitive, so only an object named exactly BALL sets
        // the key.
        if (myTrigger.gameObject.name == "BALL") PlayerPrefs.SetInt("level 5", 1);
        yield return new WaitForSeconds(2f);
        Application.LoadLevel("LEVELS");
    }
}
