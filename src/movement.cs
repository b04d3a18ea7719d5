/*
 * Moves a 2D rigidbody at a fixed speed in the direction of the raw horizontal and vertical input.
 */
using UnityEngine;

public class movement : MonoBehaviour
{

    public float speed;
    public Rigidbody2D rb;
    private Vector2 moveinput;
    void Update()
    {
        moveinput.x = Input.GetAxisRaw("Horizontal");
        moveinput.y = Input.GetAxisRaw("Vertical");

        // Diagonal input (1,1) becomes about (0.71,0.71), so diagonal moves are no faster than
        // straight ones.
        moveinput.Normalize();

        rb.velocity = moveinput * speed;
    }
}
