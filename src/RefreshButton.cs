/*
 * Click handler that enables Blackberry0On, Canvas0On and IntroOn, and disables Manage1Off,
 * Treatment1Off and Treatment2Off.
 */
using UnityEngine;

public class RefreshButton : MonoBehaviour
{
    public GameObject Blackberry0On;
    public GameObject Canvas0On;
    public GameObject IntroOn;
    public GameObject Manage1Off;
    public GameObject Treatment1Off;
    public GameObject Treatment2Off;
    
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Each SetActive is independent, and calling it on an object already in that state changes
    /// nothing, so repeated clicks leave the scene as it is.
    /// </summary>
    public void whenClicked()
    {
        Blackberry0On.SetActive(true);
        Canvas0On.SetActive(true);
        IntroOn.SetActive(true);
        Manage1Off.SetActive(false);
        Treatment1Off.SetActive(false);
        Treatment2Off.SetActive(false);
    }
}
