/*
 * Click handler that enables scenarioOn and scenario2On, then disables scenarioOff and
 * scenario2Off. If a field holds the same object as a later one, that object ends in the later
 * state.
 */
using UnityEngine;

public class OnOffbutton : MonoBehaviour
{
    public GameObject scenarioOn;
    public GameObject scenario2On;
    public GameObject scenarioOff;
    public GameObject scenario2Off;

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
        scenario2Off.SetActive(false);
    }
}
