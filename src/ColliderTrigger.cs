/*
 * Shows showObject while a collider tagged Head is inside this object's trigger and hides it when
 * that collider exits. Colliders with other tags are ignored.
 */
using UnityEngine;

public class ColliderTrigger : MonoBehaviour
{
    public GameObject showObject; //text to appear

    public void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.CompareTag("Head"))
        {
        showObject.SetActive(true);
        }
    }
    
    public void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag("Head"))
        {
            showObject.SetActive(false);
        }
        
    }}
