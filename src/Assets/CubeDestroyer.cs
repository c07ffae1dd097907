using UnityEngine;

public class CubeDestroyer : MonoBehaviour
{
    cubesc spawner;
    score sc;
    // Start is called before the first frame update
    void Start()
    {
         spawner = FindObjectOfType<cubesc>();
         sc = FindObjectOfType<score>();

    }

    public void Destroy() 
    {
        Destroy(gameObject);
        sc.point++;
        // Clearing the flag makes cubesc spawn one replacement cube on its next Update.
        spawner.spawncube = false;
    }
}
