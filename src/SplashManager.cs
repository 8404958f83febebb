/*
 * Keeps two pools of splash effects and hands out the first idle one on request. Start fills the
 * main pool with size prefab copies and reads the SplashObject from each assigned freeze splash.
 * Both request methods use lists that Start creates, so they should be called only after Start has
 * run.
 */
using UnityEngine;
using System.Collections.Generic;

public class SplashManager : MonoBehaviour {

    [SerializeField]
    private int size;

    [SerializeField]
    private GameObject splashprefab;

    private List<SplashObject> Splashes;

    [SerializeField]
    private GameObject[] FreezeSplashes;

    private List<SplashObject> L_FreezeSplashClass;

    void Start () 
    {
        Splashes = new List<SplashObject> ();
        L_FreezeSplashClass = new List<SplashObject> ();
        createNdPush();
        getFreezeComponents();

    }

    private void getFreezeComponents()
    {
        for(int j = 0; j < FreezeSplashes.Length; j++)
        {
            L_FreezeSplashClass.Add(FreezeSplashes[j].GetComponent<SplashObject>());
        }
    }

    private void createNdPush()
    {

        for (int i = 0; i < size; i++)
        {
            // Copies are spawned far off at (9800, 9800, 0), so they stay out of view until a
            // splash moves them to a target.
            GameObject go = Instantiate(splashprefab, new Vector3(9800, 9800, 0), Quaternion.identity);
            if(go == null)
            {
                Debug.LogError("error");
            }
            go.AddComponent<SplashObject> ();
            Splashes.Add(go.GetComponent<SplashObject>());
            go.transform.SetParent(gameObject.transform);
        }
    }


    public void makeSplash(GameObject go)
    {
        // The linear scan takes the first entry whose active flag is false; if every splash is
        // still playing, the request is dropped silently.
        for (int i =  0; i < Splashes.Count; i++ )
        {
            if(!Splashes[i].active)
            {
                Splashes[i].G_fade(go);
                break;
            }
        }
    }

    public void makeFreezeFlash(GameObject go)
    {

        // This is the same first-idle search as makeSplash, but over the freeze splashes assigned
        // in the inspector.
        for (int i = 0; i < L_FreezeSplashClass.Count; i++)
        {
            if (!L_FreezeSplashClass[i].active)
            {
                L_FreezeSplashClass[i].G_fade(go);
                break;
            }
        }
    }
}
