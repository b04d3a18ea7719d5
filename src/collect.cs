/*
 * Counts collected wood in a static total and shows it in a UI text box. Because gettinwood checks
 * GetKeyDown itself, a call adds wood only in the frame the interact key was pressed, then fades
 * one text and hides the other.
 */
using UnityEngine;
using UnityEngine.UI;

public class collect : MonoBehaviour
{
    public GameObject text1;
    public GameObject text;
    public GameObject textbox;
    public bool gettingwood = false;
    public KeyCode InteractKey;
    /// <summary>
    /// Static, so the transform script can read and spend the same count.
    /// </summary>
    public static int wood = 0;

    // Start is called before the first frame update
    void Start()
    {
        textbox.GetComponent<Text>().text = "0";
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void gettinwood()
    {
        if (Input.GetKeyDown(InteractKey))
        {
            text.GetComponent<Animator>().Play("fadeout");
            text1.SetActive(false);
            wood++;
            textbox.GetComponent<Text>().text = " " + wood;
            Debug.Log("free");


        }
    }
}
