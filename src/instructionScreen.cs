using UnityEngine;

public class instructionScreen : MonoBehaviour
{
    public GameObject screenOn;
    public GameObject startCamera;
    public GameObject screenOff;

    // Update is called once per frame
    void Update()
    {
        // Key i enables startCamera first, then shows screenOn and hides screenOff.
        if (Input.GetKeyDown("i"))
        {
            
            startCamera.SetActive(true);
            screenOn.SetActive(true);
            screenOff.SetActive(false);
        }


    }
}
