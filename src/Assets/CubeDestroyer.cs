using UnityEngine;

public class CubeDestroyer : MonoBehaviour
{
    cubesc cubescc;
    score sc;
    // Start is called before the first frame update
    void Start()
    {
         cubescc = FindObjectOfType<cubesc>();
         sc = FindObjectOfType<score>();

    }

    public void Destroy() 
    {
        Destroy(gameObject);
        sc.point++;
        cubescc.spawncube = false;
    }
}
