/*
 * Records level 3 as completed in PlayerPrefs when an object named BALL enters this trigger, then
 * loads the LEVELS scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Level3TriggerZone : MonoBehaviour
{
    public Level3TriggerZone()
    {
    }

    public IEnumerator OnTriggerEnter(Collider myTrigger)
    {
        if (myTrigger.gameObject.name == "BALL") PlayerPrefs.SetInt("level 3", 1);
        // Unity runs this handler as a coroutine, so the two-second pause does not block the
        // frame.
        yield return new WaitForSeconds(2f);
        Application.LoadLevel("LEVELS");
    }
}
