/*
 * Each test builds a fresh Scene and drives SplashManager with simulated frames. The freeze flash
 * and the first pooled splash must reach the target's x and y after one second, and be inactive
 * seven seconds after the call. The trail material's _SpecColor must be blue after setup and
 * change after G_changeRandomColor.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class SplashTests {

    [Fact]
    public void FreezeFlashShowsAtTargetThenHides()
    {
        var scene = new Scene();
        scene.manager.makeFreezeFlash(scene.target);
        GameObject.RunFrame(1);
        Assert.Equal(new Vector3(3, 4, 2.72f), scene.flash.transform.position);
        GameObject.RunFrame(5);
        GameObject.RunFrame(1);
        Assert.False(scene.flash.activeSelf);
    }

    [Fact]
    public void PooledSplashPlaysAtTargetThenIsFree()
    {
        var scene = new Scene();
        // Indexing throws if the private pool list is empty after Scene's setup frames.
        var splash = ((List<SplashObject>)Scene.Field("Splashes").GetValue(scene.manager))[0];
        scene.manager.makeSplash(scene.target);
        GameObject.RunFrame(1);
        Assert.Equal(new Vector3(3, 4, 2.72f), splash.gameObject.transform.position);
        GameObject.RunFrame(5);
        GameObject.RunFrame(1);
        Assert.False(splash.active);
    }

    [Fact]
    public void TrailStartsBlueThenTakesRandomColour()
    {
        var scene = new Scene();
        var material = scene.trail.GetComponent<TrailRenderer>().material;
        Assert.Equal(Color.blue, material.colors["_SpecColor"]);
        scene.trail.GetComponent<TrailRendererCustomiser>().G_changeRandomColor();
        Assert.NotEqual(Color.blue, material.colors["_SpecColor"]);
    }
}
