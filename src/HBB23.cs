/*
 * Click handler that enables activateBb, then hides the first active object among four checks and
 * enables its paired terrain and text. Finally it hides disableBlackberry.
 */
using UnityEngine;

public class HBB23 : MonoBehaviour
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

        // Checks go in hand, mow, burn, mowburn order and stop at the first one that is active in
        // the hierarchy.
        if (ifActiveHand.activeInHierarchy)
        {
            // Hiding the matched check means a later click skips it. With hand and mow both
            // active, the first click takes hand and the second takes mow.
            ifActiveHand.SetActive(false);
            activeHandTerrain.SetActive(true);
            activeHandText.SetActive(true);
        }
        else if (ifActiveMow.activeInHierarchy)
        {
            ifActiveMow.SetActive(false);
            activateMowTerrain.SetActive(true);
            activateMowText.SetActive(true);
        }
        else if (ifActiveBurn.activeInHierarchy)
        {
            ifActiveBurn.SetActive(false);
            activateBurnTerrain.SetActive(true);
            activateBurnText.SetActive(true);
        }
        else if (ifActiveMowburn.activeInHierarchy)
        {
            ifActiveMowburn.SetActive(false);
            activateMbTerrain.SetActive(true);
            activateMbText.SetActive(true);
        }
        // Runs even when no check matched.
        disableBlackberry.SetActive(false);
    }
}
