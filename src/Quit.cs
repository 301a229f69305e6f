using UnityEngine;

public class Quit : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // GetKey is true on every frame while x is held. Application.Quit has no effect in the
        // Editor.
        if (Input.GetKey("x"))
        {
            Application.Quit();
        }
    }
}
