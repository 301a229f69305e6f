using UnityEngine;

public class Teleport : MonoBehaviour
{
    private GameObject player;

    /// <summary>
    /// player is private and never assigned, so Start always finds it by the Player tag.
    /// </summary>
    void Start ()
    {
        // set the default player to be the object tagged "Player"
        if(player == null)
            player = GameObject.FindWithTag("Player");
    }
    // Update is called once per frame
    void Update()
    {
      if (Input.GetKeyDown("1"))
        {
        player.SetActive(false); //so that player can be moved without rotating
        // A fixed world position. y is always 3, regardless of the terrain height there.
        player.transform.position = new Vector3(881f, 3f, 709f);
        player.SetActive(true); //allowing rotation again

      }
    }
    
}
