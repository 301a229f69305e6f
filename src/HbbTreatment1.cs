/*
 * Pressing the top-row 1 key enables terrainOn and disables terrainOff, once per key press.
 */
using UnityEngine;

public class HbbTreatment1 : MonoBehaviour
{
    public GameObject terrainOn;
    public GameObject terrainOff;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown("1"))
        {
            terrainOn.SetActive(true);
            terrainOff.SetActive(false);

        }

    }

}
