using UnityEngine;

public class VideoOn : MonoBehaviour
{
    public GameObject video;
    public GameObject placeholder;

     
    /// <summary>
    /// Key p is read only on physics steps while a collider stays inside this trigger.
    /// </summary>
    public void OnTriggerStay(Collider other)
    {
        if (Input.GetKeyDown("p"))
        {
            video.SetActive(true);
            placeholder.SetActive(false);
        }
    }
}
