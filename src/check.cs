/*
 * Runs a configurable UnityEvent when the player presses the interact key while inside this
 * object's 2D trigger. The trigger enter and exit callbacks set the close flag for objects tagged
 * Player, and Update polls the key only while that flag is true.
 */
using UnityEngine;
using UnityEngine.Events;

public class check : MonoBehaviour
{
    public GameObject noti;
    public bool close = false;
    public KeyCode interactkey;
    public UnityEvent interaction;

    void Start()
    {
        // The notification is shown at startup, whether or not the player is in range.
        noti.SetActive (true);
    }

    void Update()
    {
        if (close == true && Input.GetKeyDown(interactkey))
        {
            interaction.Invoke();
        }
    }

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            close = true;
            Debug.Log("Player is in range");
        }
    }

    void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            close = false;
            Debug.Log("Player is not range");
        }
    }
}
