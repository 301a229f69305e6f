using UnityEngine;

public class ExploreButton : MonoBehaviour
{
    //enable boxes
    public GameObject ActivateBlackberry0;
    public GameObject ActivateManage0;


    //disable statements
    public GameObject DeactivateM1;
    public GameObject DeactivateHand;
    public GameObject DeactivateMow;
    public GameObject DeactivateBurn;
    public GameObject DeactivateMB;
    public GameObject Deactivate;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Shows the two starting boxes and hides the M1 stage, all four treatment objects and
    /// Deactivate. Every click sets the same fixed state, so repeated clicks change nothing
    /// further.
    /// </summary>
    public void whenClicked()
    {
            ActivateBlackberry0.SetActive(true);
            ActivateManage0.SetActive(true);
            DeactivateM1.SetActive(false);
            DeactivateHand.SetActive(false);
            DeactivateMow.SetActive(false);
            DeactivateBurn.SetActive(false);
            DeactivateMB.SetActive(false);
        Deactivate.SetActive(false);
    }
}
