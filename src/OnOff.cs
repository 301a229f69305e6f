/*
 * Click handler that enables scenarioOn and disables scenarioOff. Nothing here calls whenClicked,
 * so it runs only when invoked from outside, such as by a UI button.
 */
using UnityEngine;

public class OnOff : MonoBehaviour
{
    public GameObject scenarioOn;
    public GameObject scenarioOff;

    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void whenClicked()
    {
        scenarioOn.SetActive(true);
        scenarioOff.SetActive(false);
    }
}
