/*
 * Pressing B shows blackberryOn and hides blackberryOff. GetKeyDown fires once per press, so
 * holding the key does not repeat it.
 */
using UnityEngine;

public class BlackberryChange : MonoBehaviour
{
    public GameObject blackberryOn;
    public GameObject blackberryOff;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown("b"))
        {
            blackberryOn.SetActive(true);
            blackberryOff.SetActive(false);
          
        }

    }

}
