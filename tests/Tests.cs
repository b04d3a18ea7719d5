using UnityEngine;
using Xunit;

// One class: the scripts share static state.
public class Tests
{
    [Fact]
    public void OnlyThePlayerPutsTheTreeInRange()
    {
        check tree = new GameObject().AddComponent<check>();
        tree.gameObject.SendMessage("OnTriggerEnter2D", new GameObject().AddComponent<Collider2D>());
        Assert.False(tree.close);
        tree.gameObject.SendMessage("OnTriggerEnter2D", new GameObject { tag = "Player" }.AddComponent<Collider2D>());
        Assert.True(tree.close);
    }
}
