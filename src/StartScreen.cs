/*
 * Pressing the main Return key shows screenOn and hides screenOff. The keypad Enter key is a
 * separate KeyCode and does nothing here.
 */
using UnityEngine;

public class StartScreen : MonoBehaviour
{
    public GameObject screenOn;
    public GameObject screenOff;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Return))
        {
            screenOn.SetActive(true);
            screenOff.SetActive(false);
        }


    }

}
