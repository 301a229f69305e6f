/*
 * Click handler that enables scenarioOn and scenario2On and disables scenarioOff. Start and Update
 * are empty, so all the work happens in whenClicked.
 */
using UnityEngine;

public class OnOff1button : MonoBehaviour
{
    public GameObject scenarioOn;
    public GameObject scenario2On;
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
        scenario2On.SetActive(true);
        scenarioOff.SetActive(false);
    }
}
