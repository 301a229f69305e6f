using UnityEngine;

public class ActiveButton : MonoBehaviour
{
    public GameObject activeTerrain;
    public GameObject scenarioOn;
    public GameObject scenarioOff;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Shows scenarioOn only while activeTerrain is active, but hides scenarioOff on every click.
    /// </summary>
    public void whenClicked()
    {
        if (activeTerrain.activeInHierarchy)
        {    
        scenarioOn.SetActive(true);
        }
            scenarioOff.SetActive(false);
    }
}
