/*
 * Offers public methods for UI buttons that load the main scene, return to the menu scene, or quit
 * the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeScene : MonoBehaviour
{

    void Start()
    {

    }

    void Update()
    {

    }
    public void changeScene()
    {
        SceneManager.LoadScene("SampleScene");
    }

    public void backtomenu()
    {
        SceneManager.LoadScene("menu");
    }

    public void CloseGame()
    {
        // Application.Quit has no effect in the editor, so the log line is how a click can be
        // confirmed there.
        Application.Quit();
        Debug.Log("pressed");
    }
}
