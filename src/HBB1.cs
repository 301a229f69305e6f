/*
 * Click handler that enables activateBb, then enables the terrain and text paired with the first
 * active object among four checks, and finally hides disableBlackberry.
 */
using UnityEngine;

public class HBB1 : MonoBehaviour
{

    public GameObject activateBb;

    public GameObject ifActiveHand;
    public GameObject activeHandTerrain;
    public GameObject activeHandText;

    public GameObject ifActiveMow;
    public GameObject activateMowTerrain;
    public GameObject activateMowText;

    public GameObject ifActiveBurn;
    public GameObject activateBurnTerrain;
    public GameObject activateBurnText;

    public GameObject ifActiveMowburn;
    public GameObject activateMbTerrain;
    public GameObject activateMbText;
    public GameObject disableBlackberry;

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void whenClicked()
    {
        activateBb.SetActive(true);
        
        // activeInHierarchy also needs every parent to be active. Checks go in hand, mow, burn,
        // mowburn order, and only the first active one gets its terrain and text.
        if (ifActiveHand.activeInHierarchy)
        {
            
            // The matched check object stays active, so repeated clicks keep choosing the same
            // branch.
            activeHandTerrain.SetActive(true);
            activeHandText.SetActive(true);
        }
        else if (ifActiveMow.activeInHierarchy)
        {
           
            activateMowTerrain.SetActive(true);
            activateMowText.SetActive(true);
        }
        else if (ifActiveBurn.activeInHierarchy)
        {
            
            activateBurnTerrain.SetActive(true);
            activateBurnText.SetActive(true);
        }
        else if (ifActiveMowburn.activeInHierarchy)
        {
            
            activateMbTerrain.SetActive(true);
            activateMbText.SetActive(true);
        }
        // Runs whether or not a branch matched.
        disableBlackberry.SetActive(false);
    }
}
