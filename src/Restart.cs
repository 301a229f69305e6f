using UnityEngine;
using UnityEngine.SceneManagement;

public class Restart : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey("r"))
        {
            // Single mode unloads all open scenes. The scene reloads on every frame that r is
            // held.
            SceneManager.LoadScene("MitlenatchIsland", LoadSceneMode.Single);
        }
    }
}
