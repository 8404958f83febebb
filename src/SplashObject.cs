/*
 * Plays one pooled splash: G_fade moves the object to the target's x and y, scales it to one, and
 * fades alpha to zero over three seconds after a two-second delay. The active flag stays set until
 * setInactivate hides the object.
 */
using UnityEngine;

public class SplashObject : MonoBehaviour {

    public bool active;

    void Start()
    {
        this.gameObject.SetActive(false);
    }

    public void G_fade(GameObject go)
    {
        if (!active)
        {
            active = true;
            this.gameObject.SetActive(true);
            LeanTween.move(this.gameObject, new Vector3(go.transform.position.x, go.transform.position.y, 2.72f), 0.01f);
            LeanTween.scale(this.gameObject, Vector3.one, 0.5f);

            LeanTween.alpha(this.gameObject, 0, 3).setOnComplete(onFinished).setDelay(2);
            

        }
    }

    void onFinished()
    {
        LeanTween.scale(this.gameObject, Vector3.zero, 0.01f).setOnComplete(setInactivate);
        // Alpha is reset to 1 so the next G_fade starts fully visible.
        LeanTween.alpha(this.gameObject, 1, 0.02f);
    }

    void setInactivate()
    {
        this.gameObject.SetActive(false);
        active = false; 
    }
}
