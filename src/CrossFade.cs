using UnityEngine;

[System.Serializable]
public class CrossFade : MonoBehaviour
{
    public Camera camera1;			// Main scene camera
    public Camera camera2;			// camera for the menu screen
    public float fadeTime = 2.0f;	// Seconds to fade between cameras
    private bool inProgress = false;
    private bool swap = false;

    public virtual void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so holding space triggers DoFade
        // once.
        if (Input.GetKeyDown("space")) DoFade();
    }

    public virtual void DoFade()
    {
        // Activates camera2 immediately; fadeTime is not applied and camera1 stays active.
        camera2.gameObject.SetActive(true);
        inProgress = false;
    }

    public virtual void Main()
    {
    }
}
