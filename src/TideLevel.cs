using UnityEngine;

public class TideLevel : MonoBehaviour
{
    public GameObject startTide;
    public GameObject endTide;

    // Update is called once per frame
    void Update()
    {
        // Key t moves from startTide to endTide. There is no way back here.
        if (Input.GetKeyDown("t"))
        {
            endTide.SetActive(true);
            startTide.SetActive(false);
        }


    }

}
