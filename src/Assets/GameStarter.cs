using UnityEngine;

public class GameStarter : MonoBehaviour
{
    [SerializeField]
    GameObject texte;
    [SerializeField]
    GameObject texttime;

    cubesc cubescc;
    score sc;
    timer timer;

    public bool starte;
    public bool isFinished;
    void Start()
    {
     cubescc = FindObjectOfType<cubesc>();
     sc = FindObjectOfType<score>();
     timer = FindObjectOfType<timer>();
    }

    // Update is called once per frame
    void Update()
    {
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
       cubescc.cubespawn();
    }
    
     
}
