using UnityEngine;

public class menu : MonoBehaviour
{
    
    public KeyCode InteractKey;
    public GameObject button;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // "Cancel" is an Input Manager button, so the key comes from project settings, not
        // InteractKey.
        if (Input.GetButtonDown("Cancel"))
        {
            Debug.Log("working");
            // Flips the button's own active state; a disabled parent keeps activeInHierarchy false
            // and reactivates it.
            if (button.activeInHierarchy)
            {
                button.SetActive(false);
            }
            else
            {
                button.SetActive(true);
            }
        }
    }

    public void SetActive()
    {

    }
}
