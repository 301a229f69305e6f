using UnityEngine;

public class RainOnOff : MonoBehaviour
{
    public GameObject toggleOn;
    public GameObject toggleOff;

    // Update is called once per frame
    void Update()
    {
        // Key r shows toggleOn and hides toggleOff. Pressing it again changes nothing.
        if (Input.GetKeyDown("r"))
        {
            toggleOn.SetActive(true);
            toggleOff.SetActive(false);
        }


    }
}
