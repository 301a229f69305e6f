/*
 * Pressing V enables terrainOn and disables terrainOff, once per key press.
 */
using UnityEngine;

public class TerrainChange : MonoBehaviour
{
    public GameObject terrainOn;
    public GameObject terrainOff;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown("v"))
        {
            terrainOn.SetActive(true);
            terrainOff.SetActive(false);

        }

    }

}
