/*
 * Tracks lives, shows one heart per life on the HUD, respawns a platform and player at the origin
 * whenever the current player object is gone, and loads the GameOver scene when lives reach zero.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class HpManagerAndRespawner : MonoBehaviour
{
    [SerializeField] int hp = 3;
    [SerializeField] GameObject player;
    [SerializeField] GameObject platform;
    [SerializeField] GameObject Hud;
    [SerializeField] GameObject heart;
    GameObject currentPlayer;
    GameObject[] hearts;

    // Start is called before the first frame update
    void Start()
    {
        // Sized from the starting hp, which later serves as the index of the last remaining heart.
        hearts = new GameObject[hp];
        SpawnPlatformAndPlayer();
        SpawnHearts();
    }

    private void SpawnHearts()
    {
        float offset = 0;
        for (int i = 0; i < hp; i++)
        {
            GameObject newHeart = Instantiate(heart, Hud.transform);
            // Each heart shifts 50 units right of the previous one, so the third sits 100 units
            // over.
            newHeart.transform.position += new Vector3(offset,0);
            offset += 50;
            hearts[i]=newHeart;
        }
            
    }

    private void SpawnPlatformAndPlayer()
    {
        Vector2 position = new Vector2(0, 0);


        Instantiate(platform, position, Quaternion.identity);
        currentPlayer = Instantiate(player, position, Quaternion.identity);

    }
    private void SpawnNewPlayerAndCheckHP()
    {
        hp--;
        // After decrementing, hp indexes the rightmost remaining heart: going from 3 lives to 2
        // removes hearts[2].
        Destroy(hearts[hp]);
        if (hp > 0)
        {
            SpawnPlatformAndPlayer();
        }
        else
        {
            SceneManager.LoadScene("GameOver");
        }
    }

    // Update is called once per frame
    void Update()
    {
        // A destroyed player compares equal to null in Unity, which triggers the respawn; the hp
        // check stops further calls once lives are gone.
        if (currentPlayer == null & hp > 0)
        {
            SpawnNewPlayerAndCheckHP();
        }
    }

}
