/*
 * Enables videotrigger when any collider enters this trigger and disables it when any collider
 * leaves. No tag is checked.
 */
using UnityEngine;

public class VideoOption : MonoBehaviour
{
    public GameObject videotrigger;

    public void OnTriggerEnter(Collider other)
    {
        videotrigger.SetActive(true);
    }

    public void OnTriggerExit(Collider other)
    {
        videotrigger.SetActive(false);
    }
}
