using UnityEngine;

public class OutBounds : MonoBehaviour
{
    public GameObject boundary;
    /// <summary>
    /// boundary stays visible only while a Head collider is inside. Other colliders are ignored.
    /// </summary>
    public void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.CompareTag("Head"))//if the thing in the box is a player
        {
        boundary.SetActive(true);
        }
    }
    
    public void OnTriggerExit(Collider other)
    {
        if(other.gameObject.CompareTag("Head"))//if the thing in the box is a player
        {
            boundary.SetActive(false);
        }
        
    }
}
