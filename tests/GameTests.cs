/*
 * Checks each script by building only the objects it needs, sending it an engine message from a
 * non-ball object and from BALL, then reading the stub's fields: paint color, loaded level, saved
 * level flags, force, torque and positions. Coroutines are stepped by hand, so no test waits in
 * real time.
 */
using System;
using System.Collections;
using UnityEngine;
using Xunit;

// The engine's objects, level and PlayerPrefs are static, so these run one by one in one class.
public class GameTests {
    /// <summary>
    /// The scripts react by name, so each test pairs a name that must change nothing with BALL.
    /// </summary>
    static Collider ColliderOf(string name) => new GameObject(name).AddComponent<Collider>();
    static Collision HitBy(string name) => new Collision { gameObject = new GameObject(name) };
    static Touch TouchAt(TouchPhase phase, float x, float y) => new Touch { phase = phase, position = new Vector2(x, y) };

    [Fact]
    public void BallCollisionTurnsPlatformGreen() {
        GameObject platform = new GameObject("platform");
        Renderer paint = platform.AddComponent<Renderer>();
        BallCollisionColorizer colorizer = platform.AddComponent<BallCollisionColorizer>();
        colorizer.OnCollisionEnter(HitBy("box"));
        Assert.Equal(default(Color), paint.material.color);
        colorizer.OnCollisionEnter(HitBy("BALL"));
        Assert.Equal(Color.green, paint.material.color);
    }

    [Fact]
    public void BallEnteringRestartTriggerLoadsLevel7() {
        BallLevelTrigger trigger = new GameObject("restart").AddComponent<BallLevelTrigger>();
        // The level is static and may still hold a value left by another test.
        Application.loadedLevelName = null;
        trigger.OnTriggerEnter(ColliderOf("box"));
        Assert.Null(Application.loadedLevelName);
        trigger.OnTriggerEnter(ColliderOf("BALL"));
        Assert.Equal("level 7", Application.loadedLevelName);
    }

    [Fact]
    public void BallFallingOnCatcherLoadsLevel7() {
        Application.loadedLevelName = null;
        new GameObject("catcher").AddComponent<ballover>().OnCollisionEnter(HitBy("BALL"));
        Assert.Equal("level 7", Application.loadedLevelName);
    }

    [Fact]
    public void BallPassingSpinnerTriggerTurnsThePieceAboutZAndRemovesTheTrigger() {
        // The piece is created first because the ball's entry adds the rotator to it.
        GameObject piece = new GameObject("VERYBIGROUNDER");
        BallTriggerHandler trigger = new GameObject("spinner trigger").AddComponent<BallTriggerHandler>();
        trigger.OnTriggerEnter(ColliderOf("box"));
        trigger.OnTriggerExit(ColliderOf("box"));
        Assert.Null(piece.GetComponent<ContinuousRotator>());
        Assert.NotNull(GameObject.Find("spinner trigger"));
        trigger.OnTriggerEnter(ColliderOf("BALL"));
        Time.deltaTime = 0.5f;
        piece.GetComponent<ContinuousRotator>().Update();
        // A half-second step turns the piece 2 degrees about z only, which is 4 degrees per
        // second.
        Assert.Equal(new Vector3(0f, 0f, 2f), piece.transform.eulerAngles);
        trigger.OnTriggerExit(ColliderOf("BALL"));
        // The stub's Destroy removes the object at once, so Find already misses it.
        Assert.Null(GameObject.Find("spinner trigger"));
    }

    [Fact]
    public void GoalZonesUnlockTheirLevelThenLoadMenuAfterTwoSeconds() {
        GameObject goals = new GameObject("goals");
        Func<Collider, IEnumerator>[] zones = { goals.AddComponent<Level3TriggerZone>().OnTriggerEnter,
            goals.AddComponent<Level4TriggerZone>().OnTriggerEnter, goals.AddComponent<Level5TriggerZone>().OnTriggerEnter,
            goals.AddComponent<Level6TriggerZone>().OnTriggerEnter, goals.AddComponent<Level7TriggerZone>().OnTriggerEnter,
            goals.AddComponent<Level8TriggerZone>().OnTriggerEnter };
        for (int n = 3; n <= 8; n++) {
            // The coroutine is run to its end so a non-ball entry has every chance to unlock the
            // level, which must not happen.
            IEnumerator other = zones[n - 3](ColliderOf("box"));
            while (other.MoveNext()) { }
            Assert.Equal(0, PlayerPrefs.GetInt("level " + n));
            Application.loadedLevelName = null;
            IEnumerator ball = zones[n - 3](ColliderOf("BALL"));
            // The first step runs up to the wait, by which point the level is unlocked but nothing
            // is loaded yet. The second step resumes after the wait, loads LEVELS and ends the
            // coroutine.
            Assert.True(ball.MoveNext());
            Assert.Equal(2f, Assert.IsType<WaitForSeconds>(ball.Current).seconds);
            Assert.Equal(1, PlayerPrefs.GetInt("level " + n));
            Assert.Null(Application.loadedLevelName);
            Assert.False(ball.MoveNext());
            Assert.Equal("LEVELS", Application.loadedLevelName);
        }
    }

    [Fact]
    public void StationaryTouchOnAnArrowPushesTheBall() {
        string[] names = { "UP", "DOWN", "LEFT", "RIGHT" };
        for (int i = 0; i < names.Length; i++)
            new GameObject(names[i]).AddComponent<GUITexture>().screenRect = new Rect(i * 100f, 0f, 100f, 100f);
        GameObject ball = new GameObject("BALL");
        Rigidbody body = ball.AddComponent<Rigidbody>();
        TouchArrowController controller = ball.AddComponent<TouchArrowController>();
        controller.Awake();
        Input.touches = new[] { TouchAt(TouchPhase.Stationary, 50f, 50f) };
        controller.Update();
        Assert.Equal(new Vector3(0f, 0f, 5f), body.force);
        // Force adds up in the stub. (350, 50) is on RIGHT and adds (5, 0, 0), the moved touch on
        // UP counts for nothing, and (50, 150) is outside every arrow because y must be under 100.
        // The total is therefore (5, 0, 5).
        Input.touches = new[] { TouchAt(TouchPhase.Stationary, 350f, 50f), TouchAt(TouchPhase.Moved, 50f, 50f),
            TouchAt(TouchPhase.Stationary, 50f, 150f) };
        controller.Update();
        Assert.Equal(new Vector3(5f, 0f, 5f), body.force);
    }

    [Fact]
    public void CameraFollowsTargetAtItsOffset() {
        forcamera follow = new GameObject("camera").AddComponent<forcamera>();
        follow.GameObject = new GameObject("BALL").transform;
        follow.GameObject.position = new Vector3(1f, 2f, 3f);
        follow.axis = new Vector3(0f, 5f, -10f);
        follow.Update();
        // (1, 2, 3) plus (0, 5, -10) gives (1, 7, -7).
        Assert.Equal(new Vector3(1f, 7f, -7f), follow.transform.position);
    }

    [Fact]
    public void AxesGiveSwappedTorqueScaledBySpeedAndDeltaTime() {
        GameObject ball = new GameObject("BALL");
        Rigidbody body = ball.AddComponent<Rigidbody>();
        Input.axes["Horizontal"] = 1f;
        Input.axes["Vertical"] = 2f;
        Time.deltaTime = 0.5f;
        ball.AddComponent<movementball>().Update();
        // With horizontal 1, vertical 2 and delta time 0.5, x is 2 × 0.5 × 5 = 5 from the vertical
        // axis and z is 1 × 0.5 × 5 = 2.5 from the horizontal one, so the axes swap and scale by
        // 5.
        Assert.Equal(new Vector3(5f, 0f, 2.5f), body.torque);
    }
}
