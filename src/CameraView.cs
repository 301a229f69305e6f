/*
 * Pressing M switches two pairs at once, once per key press: toggleOn and toggleOn2 are enabled,
 * and toggleOff and toggleOff2 are disabled.
 */
using UnityEngine;

public class CameraView : MonoBehaviour
{
    public GameObject toggleOn;
    public GameObject toggleOff;
    public GameObject toggleOn2;
    public GameObject toggleOff2;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown("m"))
        {
            toggleOn.SetActive(true);
            toggleOff.SetActive(false);
            toggleOn2.SetActive(true);
            toggleOff2.SetActive(false);
        }


    }

}
