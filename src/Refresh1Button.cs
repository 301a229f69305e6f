/*
 * Click handler that enables OnIntro and disables six objects: OffManage0, OffManage1,
 * scenarioOffH, scenarioOffM, scenarioOffB and scenarioOffMB.
 */
using UnityEngine;

public class Refresh1Button : MonoBehaviour
{
    public GameObject OnIntro;
    public GameObject OffManage0;
    public GameObject OffManage1;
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
        // OnIntro is enabled first. If it sits under one of the objects disabled below, it stays
        // active itself but is not active in the hierarchy.
        OnIntro.SetActive(true);
        OffManage0.SetActive(false);
        OffManage1.SetActive(false);
        scenarioOffH.SetActive(false);
        scenarioOffM.SetActive(false);
        scenarioOffB.SetActive(false);
        scenarioOffMB.SetActive(false);
    }
}
