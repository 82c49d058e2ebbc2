// Does the host's part that Unity plays in the game: creates the objects that the scripts look up,
// attaches the scripts as a scene would, and sends them the engine's messages, frame by frame.
using System;
using System.Collections;
using System.Threading;
using UnityEngine;

// Builds one ball with a body, a collider, and the roll and arrow scripts, along with four touch
// arrows, a follow camera, the spinner's piece, a platform and six goal zones, then plays a fixed
// run and prints what each step changed. Every step reads and writes the stub's static state
// (input, time, level, saved values, scene list), so each one sees what the earlier steps left
// there.
GameObject ball = new GameObject("BALL");
Rigidbody body = ball.AddComponent<Rigidbody>();
Collider ballCollider = ball.AddComponent<Collider>();
Collision ballHit = new Collision { gameObject = ball };
movementball roll = ball.AddComponent<movementball>();
TouchArrowController arrows = ball.AddComponent<TouchArrowController>();
string[] arrowNames = { "UP", "DOWN", "LEFT", "RIGHT" };
for (int i = 0; i < arrowNames.Length; i++)
    new GameObject(arrowNames[i]).AddComponent<GUITexture>().screenRect = new Rect(i * 100f, 0f, 100f, 100f);
forcamera follow = new GameObject("camera").AddComponent<forcamera>();
follow.GameObject = ball.transform;
follow.axis = new Vector3(0f, 5f, -10f);
GameObject rounder = new GameObject("VERYBIGROUNDER");
Renderer paint = new GameObject("platform").AddComponent<Renderer>();
GameObject goals = new GameObject("goals");
MonoBehaviour[] goalZones = { goals.AddComponent<Level3TriggerZone>(), goals.AddComponent<Level4TriggerZone>(),
    goals.AddComponent<Level5TriggerZone>(), goals.AddComponent<Level6TriggerZone>(),
    goals.AddComponent<Level7TriggerZone>(), goals.AddComponent<Level8TriggerZone>() };

// Awake runs only after all four arrows exist, in the same order the test uses.
arrows.Awake();
Time.deltaTime = 1f / 60f;
Frame(0f, 1f, new Touch { phase = TouchPhase.Stationary, position = new Vector2(50f, 50f) });
// The test expects a moved touch to push nothing, so this frame's touch on RIGHT should leave the
// force from the first frame.
Frame(1f, 0f, new Touch { phase = TouchPhase.Moved, position = new Vector2(350f, 50f) });
paint.gameObject.AddComponent<BallCollisionColorizer>().OnCollisionEnter(ballHit);
Console.WriteLine($"ball lands on the platform: {paint.material.color}");
BallTriggerHandler spinner = new GameObject("spinner").AddComponent<BallTriggerHandler>();
// Per the test, entering adds the rotator to VERYBIGROUNDER and leaving destroys the trigger's own
// object.
spinner.OnTriggerEnter(ballCollider);
spinner.OnTriggerExit(ballCollider);
Console.WriteLine($"ball passes the spinner trigger, which is gone: {GameObject.Find("spinner") == null}");
Frame(0f, 0f);
Frame(0f, 0f);
new GameObject("restart").AddComponent<BallLevelTrigger>().OnTriggerEnter(ballCollider);
Console.WriteLine($"ball hits the restart trigger: loads {Application.loadedLevelName}");
Application.loadedLevelName = null;
new GameObject("fall catcher").AddComponent<ballover>().OnCollisionEnter(ballHit);
Console.WriteLine($"ball falls on the catcher: loads {Application.loadedLevelName}");
for (int n = 3; n <= 8; n++) {
    MonoBehaviour zone = goalZones[n - 3];
    Application.loadedLevelName = null;
    // Reflection is needed because the zones are held as MonoBehaviour. Each OnTriggerEnter
    // returns a coroutine, which the loop steps and sleeps for each wait's real time, two seconds
    // per zone in the test.
    IEnumerator run = (IEnumerator)zone.GetType().GetMethod("OnTriggerEnter").Invoke(zone, new object[] { ballCollider });
    while (run.MoveNext()) {
        float seconds = ((WaitForSeconds)run.Current).seconds;
        Console.WriteLine($"ball enters {zone.GetType().Name}: level {n} unlocked {PlayerPrefs.GetInt("level " + n)}, waits {seconds} s");
        Thread.Sleep((int)(seconds * 1000));
    }
    Console.WriteLine($"  then loads {Application.loadedLevelName}");
}

void Frame(float horizontal, float vertical, params Touch[] touches) {
    Input.axes["Horizontal"] = horizontal;
    Input.axes["Vertical"] = vertical;
    Input.touches = touches;
    // No physics runs here: the ball is moved by the input, as it would roll.
    ball.transform.position += new Vector3(horizontal, 0f, vertical);
    roll.Update();
    arrows.Update();
    follow.Update();
    // The rotator exists only after the ball enters the spinner trigger, so the first two frames
    // skip it.
    rounder.GetComponent<ContinuousRotator>()?.Update();
    Console.WriteLine($"frame: torque so far {body.torque}, force so far {body.force}, camera {follow.transform.position}, piece turned {rounder.transform.eulerAngles}");
}
