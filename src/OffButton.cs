using UnityEngine;

public class OffButton : MonoBehaviour
{
    public GameObject scenarioOff;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Only hides scenarioOff and never shows anything, so repeated clicks change nothing.
    /// </summary>
    public void whenClicked()
    {
        scenarioOff.SetActive(false);
    }
}
