/*
 * Starts a round on the first left click by setting starte, hiding texte, showing texttime and
 * spawning the first cube through cubesc.
 */
using UnityEngine;

public class GameStarter : MonoBehaviour
{
    [SerializeField]
    GameObject texte;
    [SerializeField]
    GameObject texttime;

    cubesc spawner;
    score sc;
    timer timer;

    public bool starte;
    public bool isFinished;
    void Start()
    {
     spawner = FindObjectOfType<cubesc>();
     sc = FindObjectOfType<score>();
     timer = FindObjectOfType<timer>();
    }

    // Update is called once per frame
    void Update()
    {
        // isFinished, set by timer.finish, keeps later clicks from starting a second round.
        if (!starte && !isFinished && Input.GetMouseButtonDown(0))
        {
            StartGame();
        }
    }

    public void StartGame()
    {
       starte = true;
       texte.SetActive(false);
       texttime.SetActive(true);
       spawner.cubespawn();
    }
    
     
}
