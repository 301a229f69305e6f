/*
 * Moves playerCamera up or down along its local Y axis each frame while a mouse button, Q or E is
 * held. The step is 0.2 units per frame normally and 0.1 with left Shift.
 */
using UnityEngine;

public class CameraHeightFast : MonoBehaviour
{
    public GameObject playerCamera;

    // Update is called once per frame
    void Update()
    {

        // All four checks are independent and add up. Left mouse with Q moves up 0.4 units in one
        // frame, while left and right mouse together roughly cancel out.
        if (Input.GetMouseButton(0))
        {
            if (Input.GetKey(KeyCode.LeftShift))
            {
                playerCamera.transform.Translate(0, 0.1f, 0);
            }
            else
            {
                playerCamera.transform.Translate(0, 0.2f, 0);
            }
        }

        if (Input.GetMouseButton(1))
        {
            if (Input.GetKey(KeyCode.LeftShift))
            {
                playerCamera.transform.Translate(0, -0.1f, 0);
            }
            else
            {
                playerCamera.transform.Translate(0, -0.2f, 0);
            }
        }

        if (Input.GetKey("q"))
        {
            if (Input.GetKey(KeyCode.LeftShift))
            {
                playerCamera.transform.Translate(0, 0.1f, 0);
            }
            else
            {
                playerCamera.transform.Translate(0, 0.2f, 0);
            }
        }

        if (Input.GetKey("e"))
        {
            if (Input.GetKey(KeyCode.LeftShift))
            {
                playerCamera.transform.Translate(0, -0.1f, 0);
            }
            else
            {
                playerCamera.transform.Translate(0, -0.2f, 0);
            }
        }

    }
}
