using UnityEngine;
using UnityEngine.SceneManagement;

public class Restart : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown("r"))
        {
            // Single mode unloads all open scenes.
            SceneManager.LoadScene("MitlenatchIsland", LoadSceneMode.Single);
        }
    }
}
