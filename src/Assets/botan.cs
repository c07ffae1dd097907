/*
 * reboot reloads the active scene by name to restart play; owari quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class botan : MonoBehaviour
{
   public void reboot()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
   public void owari()
    {
        Application.Quit();
    }
}
