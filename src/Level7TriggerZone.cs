/*
 * When BALL reaches this trigger, the "level 7" PlayerPrefs key is set to 1 and the LEVELS scene
 * loads two seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Level7TriggerZone : MonoBehaviour
{
    public Level7TriggerZone()
    {
    }

    public IEnumerator OnTriggerEnter(Collider myTrigger)
    {
        if (myTrigger.gameObject.name == "BALL") PlayerPrefs.SetInt("level 7", 1);
        yield return new WaitForSeconds(2f);
        Application.LoadLevel("LEVELS");
    }
}
