/*
 * Pressing O hides video and shows placeholder, once per key press. It reacts wherever the player
 * is in the scene.
 */
using UnityEngine;

public class VideoOff : MonoBehaviour
{
    public GameObject video;
    public GameObject placeholder;
    
    
    void Update()
    {
        if (Input.GetKeyDown("o"))
        {
            video.SetActive(false);
            placeholder.SetActive(true);
        }
        
    }
    
}
