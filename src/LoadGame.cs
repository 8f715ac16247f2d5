using UnityEngine;

public class LoadGame : MonoBehaviour
{
    public Transform game;
    // Use this for initialization
    void Start()
    {
        // Skipping creation when a GamePlay-tagged object exists avoids a second gameplay object
        // when this scene reloads.
        GameObject game1 = GameObject.FindGameObjectWithTag("GamePlay");
        if (game1 == null) Instantiate(game, game.position, game.rotation);
    }

    // Update is called once per frame
    void Update()
    {

    }

}
