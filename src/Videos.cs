using UnityEngine;

public class Videos : MonoBehaviour
{
    public GameObject toggleOn;
    public GameObject toggleOff;

    // Update is called once per frame
    void Update()
    {
        // Key i shows toggleOn once. Holding the key does not repeat it.
        if (Input.GetKeyDown("i"))
        {
            toggleOn.SetActive(true);
            toggleOff.SetActive(false);
            }

    } 
}
