// Stand-in for LeanTween: each tween waits its delay and time in frames, then sets its end value.
using System;
using UnityEngine;

public class LeanTween {
    static GameObject runner = new();

    static LTDescr add(float time, Action set) { var tween = runner.AddComponent<LTDescr>(); tween.time = time; tween.set = set; return tween; }

    public static LTDescr move(GameObject go, Vector3 to, float time) => add(time, () => go.transform.position = to);
    public static LTDescr scale(GameObject go, Vector3 to, float time) => add(time, () => go.transform.localScale = to);
    public static LTDescr alpha(GameObject go, float to, float time) => add(time, () => { var r = go.GetComponent<Renderer>(); if (r != null) r.material.color = r.material.color with { a = to }; });
}

public class LTDescr : MonoBehaviour {
    internal float time;
    internal Action set, onComplete;
    public LTDescr setOnComplete(Action action) { onComplete = action; return this; }
    public LTDescr setDelay(float delay) { time += delay; return this; }

    void Update()
    {
        // Sets the end value in one step, unlike LeanTween, which moves the value gradually over
        // the tween's time.
        if (set == null || (time -= Time.deltaTime) > 0) return;
        set();
        set = null;
        onComplete?.Invoke();
    }
}
