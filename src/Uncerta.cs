/*
 * Pressing U enables toggleOn and disables toggleOff, once per key press.
 */
using UnityEngine;

public class Uncerta : MonoBehaviour
{
    public GameObject toggleOn;
    public GameObject toggleOff;

    void Update()
    {
        if (Input.GetKeyDown("u"))
        {
            toggleOn.SetActive(true);
            toggleOff.SetActive(false);
            }
    }
    }
