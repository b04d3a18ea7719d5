/*
 * Plays the player's transform animation at most once, spending one wood from the shared collect
 * total and updating the counter text.
 */
using UnityEngine;
using UnityEngine.UI;

public class transform : MonoBehaviour
{
    public bool statement = true;
    public GameObject textbox;
    public GameObject player;
    // Update is called once per frame
    void Update()
    {
        // With zero wood the press is ignored, and once statement is false later presses are
        // ignored too.
        if (Input.GetButtonDown("Ekey") && statement == true  && collect.wood >= 1)
        {
            player.GetComponent<Animator>().Play("transform");
            Debug.Log("ok");
            statement = false;
            collect.wood--;
            textbox.GetComponent<Text>().text = " " + collect.wood.ToString();
        }
    }
}
