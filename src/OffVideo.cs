/*
 * Pressing O shows the On object and hides the Off object, once per key press.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.UI;

public class OffVideo : MonoBehaviour
{
    public GameObject On;
    public GameObject Off;
    void Update()
    {
        if (Input.GetKeyDown("o"))
        {
            On.SetActive(true);
            Off.SetActive(false);
        }
    }
}
