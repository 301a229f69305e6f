using UnityEngine;

public class GullsMap : MonoBehaviour
{
    public GameObject gullsOn;
    public GameObject gullsOff;

    // Update is called once per frame
    void Update()
    {
        // Switches one way only. Nothing here shows gullsOff again once it is hidden.
        if (Input.GetKeyDown("g"))
        {
            gullsOn.SetActive(true);
            gullsOff.SetActive(false);
        }
    }
}
