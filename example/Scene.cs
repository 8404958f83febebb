// Does the engine's part outside Unity: the scene, its serialized fields, its frames.
using System;
using System.Reflection;
using UnityEngine;

public class Scene {

    public GameObject flash = new(), trail = new(), target = new();
    public SplashManager manager = new GameObject().AddComponent<SplashManager>();

    public Scene()
    {
        flash.AddComponent<Renderer>();
        flash.AddComponent<SplashObject>();
        trail.AddComponent<TrailRenderer>();
        trail.AddComponent<TrailRendererCustomiser>();
        target.transform.position = new Vector3(3, 4, 0);
        // SplashManager's private fields are filled by reflection before any frame runs, so every
        // component's first Start and Update already see them.
        Field("size").SetValue(manager, 1);
        Field("splashprefab").SetValue(manager, new GameObject());
        Field("FreezeSplashes").SetValue(manager, new[] { flash });
        // Two zero-second frames: the first starts and updates every component present, the second
        // also starts any added during the first, and no tween time passes.
        GameObject.RunFrame(0);
        GameObject.RunFrame(0);
    }

    /// <summary>
    /// GetField returns null when no private instance field has this name, so a misspelt name fails
    /// with NullReferenceException at SetValue.
    /// </summary>
    public static FieldInfo Field(string name) => typeof(SplashManager).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);

    static void Main()
    {
        var scene = new Scene();
        scene.manager.makeSplash(scene.target);
        scene.manager.makeFreezeFlash(scene.target);
        for (int s = 1; s <= 6; s++)
        {
            GameObject.RunFrame(1);
            Console.WriteLine($"{s} s: freeze flash {(scene.flash.activeSelf ? "shown" : "hidden")}");
        }
    }
}
