/*
 * Click handler that enables the follow-up object paired with the first active object among four
 * checks. It then always hides disableBlackberry0.
 */
using UnityEngine;

public class ButtonControl : MonoBehaviour
{
    public  GameObject ifActiveHand;
    public GameObject activeHand2;
    public GameObject ifActiveMow;
    public GameObject activateMow2;
    public GameObject ifActiveBurn;
    public GameObject activateBurn2;
    public GameObject ifActiveMowburn;
    public GameObject activateMowburn2;
    public GameObject disableBlackberry0;

    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void whenClicked()
    {
        // Checks run in hand, mow, burn, mowburn order and stop at the first active one, so at
        // most one follow-up object is enabled per click.
        if (ifActiveHand.activeInHierarchy)
        {    
            activeHand2.SetActive(true);
        }
            else if (ifActiveMow.activeInHierarchy)
            {
                activateMow2.SetActive(true);
            }
            else if (ifActiveBurn.activeInHierarchy)
            {
                activateBurn2.SetActive(true);
            }
            else if (ifActiveMowburn.activeInHierarchy)
            {
                activateMowburn2.SetActive(true);
            }
        // This sits outside the if chain, so it runs even when no check matched.
        disableBlackberry0.SetActive(false);
    }
}
