// Does the engine's part: wires what the scenes would hold, then runs a frame per line of input.
// Its words: an axis (Horizontal=1); enter or exit the tree's trigger; a click on play, back or
// quit; else a key or button going down (F, Ekey, Cancel).
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Example
{
    public static void Main()
    {
        // Tagged Player because the tree's trigger ignores colliders on untagged objects, as the
        // tests check.
        GameObject player = new() { tag = "Player" };
        movement walk = player.AddComponent<movement>();
        walk.rb = player.AddComponent<Rigidbody2D>();
        walk.speed = 5;
        Collider2D body = player.AddComponent<Collider2D>();
        Animator look = player.AddComponent<Animator>();
        GameObject counter = new();
        Text count = counter.AddComponent<Text>();
        transform change = player.AddComponent<transform>();
        // transform is handed the player and the counter object, which collect is given as well.
        change.player = player;
        change.textbox = counter;

        GameObject tree = new();
        check near = tree.AddComponent<check>();
        collect wood = tree.AddComponent<collect>();
        near.noti = new();
        near.interactkey = KeyCode.F;
        near.interaction = new();
        // When check invokes its interaction event, collect.gettinwood runs.
        near.interaction.AddListener(wood.gettinwood);
        wood.text = new();
        wood.text.AddComponent<Animator>();
        wood.text1 = new();
        wood.textbox = counter;
        wood.InteractKey = KeyCode.F;

        GameObject menus = new();
        ChangeScene scenes = menus.AddComponent<ChangeScene>();
        menu pause = menus.AddComponent<menu>();
        pause.button = new();

        // These words run their action at once, while the line is read and ahead of that frame's
        // Update: on the line "enter F" the tree already has the player in range when F is seen.
        Dictionary<string, Action> events = new()
        {
            ["enter"] = () => tree.SendMessage("OnTriggerEnter2D", body),
            ["exit"] = () => tree.SendMessage("OnTriggerExit2D", body),
            ["play"] = scenes.changeScene,
            ["back"] = scenes.backtomenu,
            ["quit"] = scenes.CloseGame
        };
        bool quit = false;
        // Application.Quit raises this; the flag stops the loop once the current line's frame has
        // printed.
        Application.quitting += () => quit = true;
        SceneManager.LoadScene("menu");
        // Delivers a message to every component of player, tree and menus, in that order.
        void Send(string message)
        {
            foreach (GameObject item in new[] { player, tree, menus })
            {
                item.SendMessage(message);
            }
        }
        Send("Start");
        string line;
        while (!quit && (line = Console.ReadLine()) != null)
        {
            // Keys count as down for one frame only, and an axis not given on a line reads as 0.
            Input.down.Clear();
            Input.axes.Clear();
            foreach (string word in line.Split(' '))
            {
                // A word with exactly one = is an axis, so Horizontal=1 sets 1; a word with two =
                // falls through to the key set.
                string[] axis = word.Split('=');
                if (axis.Length == 2)
                {
                    Input.axes[axis[0]] = float.Parse(axis[1]);
                }
                else if (events.TryGetValue(word, out Action click))
                {
                    click();
                }
                else
                {
                    Input.down.Add(word);
                }
            }
            Send("Update");
            Console.WriteLine($"scene {SceneManager.loadedScene}, velocity {walk.rb.velocity.x:F2} {walk.rb.velocity.y:F2}, wood {collect.wood}, counter \"{count.text}\", player {look.state}, pause menu {pause.button.activeInHierarchy}");
        }
    }
}
