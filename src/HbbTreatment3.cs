/*
 * Pressing the top-row 3 key enables terrainOn and disables terrainOff, once per key press.
 */
using UnityEngine;

public class HbbTreatment3 : MonoBehaviour
{
    public GameObject terrainOn;
    public GameObject terrainOff;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown("3"))
        {
            terrainOn.SetActive(true);
            terrainOff.SetActive(false);

        }

    }

}
