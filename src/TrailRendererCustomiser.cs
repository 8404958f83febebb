/*
 * Tints the attached TrailRenderer's material: Start sets its _SpecColor property to blue, and
 * G_changeRandomColor sets it to random RGB values.
 */
using UnityEngine;

public class TrailRendererCustomiser : MonoBehaviour {



    private TrailRenderer L_TrailRenderer;

	void Start () 
    {
        L_TrailRenderer = this.GetComponent<TrailRenderer>();
        L_TrailRenderer.material.SetColor("_SpecColor", Color.blue);
	}
    public void G_changeRandomColor()
    {
        L_TrailRenderer.material.SetColor("_SpecColor", new Color(Random.value, Random.value, Random.value));
    }
}
