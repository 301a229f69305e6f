using UnityEngine;

public class VideoOn : MonoBehaviour
{
    public GameObject video;
    public GameObject placeholder;
    bool inside;

     
    /// <summary>
    /// Key p is read once a frame while a collider stays inside this trigger.
    /// </summary>
    public void OnTriggerStay(Collider other)
    {
        inside = true;
    }

    public void OnTriggerExit(Collider other)
    {
        inside = false;
    }

    void Update()
    {
        if (inside && Input.GetKeyDown("p"))
        {
            video.SetActive(true);
            placeholder.SetActive(false);
        }
    }
}
