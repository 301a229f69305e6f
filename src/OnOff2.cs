/*
 * Click handler that enables scenarioOn and disables scenarioOff along with scenarioOffH,
 * scenarioOffM, scenarioOffB and scenarioOffMB.
 */
using UnityEngine;

public class OnOff2 : MonoBehaviour
{
    public GameObject scenarioOn;
    public GameObject scenarioOff;
    public GameObject scenarioOffH;
    public GameObject scenarioOffM;
    public GameObject scenarioOffB;
    public GameObject scenarioOffMB;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void whenClicked()
    {
        // Enabling comes first. If scenarioOn is also one of the disabled fields, the later
        // SetActive(false) wins and the object ends hidden.
        scenarioOn.SetActive(true);
        scenarioOff.SetActive(false);
        scenarioOffH.SetActive(false);
        scenarioOffM.SetActive(false);
        scenarioOffB.SetActive(false);
        scenarioOffMB.SetActive(false);
    }
}
