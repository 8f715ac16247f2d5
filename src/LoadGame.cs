using UnityEngine;

public class LoadGame : MonoBehaviour
{
    public Transform game;
    // Use this for initialization
    void Start()
    {
        // Skipping creation when a GamePlay-tagged object exists avoids a second gameplay object
        // when this scene reloads.
        if (GameObject.FindGameObjectWithTag("GamePlay") == null) Instantiate(game, game.position, game.rotation);
    }

    // Update is called once per frame
    void Update()
    {

    }

}
