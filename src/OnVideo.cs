/*
 * Pressing P shows the On object and hides the Off object, once per key press.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.UI;

public class OnVideo : MonoBehaviour
{
    public GameObject On;
    public GameObject Off;
    void Update()
    {
        if (Input.GetKeyDown("p"))
        {
            On.SetActive(true);
            Off.SetActive(false);
        }
    }
}
