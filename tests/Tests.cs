using UnityEngine;
using Xunit;

// One class: the scripts share static state.
public class Tests
{
    // Runs the game on the input and gives the last frame's line.
    static string Run(string input, int wood = 1)
    {
        collect.wood = wood;
        StringWriter output = new();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Example.Main();
        return output.ToString().TrimEnd().Split('\n')[^1];
    }

    [Fact]
    public void MenuButtons()
    {
        Assert.StartsWith("scene SampleScene,", Run("play\n"));
        Assert.StartsWith("scene menu,", Run("play\nback\n"));
        Assert.StartsWith("scene menu,", Run("quit\nplay\n"));
    }

    [Fact]
    public void Walking()
    {
        Assert.Contains("velocity 3.54 3.54,", Run("Horizontal=1 Vertical=1\n"));
    }

    [Fact]
    public void PickingWood()
    {
        Assert.Contains("wood 3, counter \" 2\"", Run("enter\nF\nF\n"));
    }

    [Fact]
    public void Transform()
    {
        Assert.Contains("wood 0, counter \" 0\", player transform,", Run("Ekey\n"));
    }

    [Fact]
    public void PauseMenu()
    {
        Assert.EndsWith("False", Run("Cancel\n"));
        Assert.EndsWith("True", Run("Cancel\nCancel\n"));
    }

    [Fact]
    public void OnlyThePlayerInRangePicksWood()
    {
        Assert.Contains("wood 1,", Run("F\nenter\nexit\nF\n"));
        check tree = new GameObject().AddComponent<check>();
        tree.gameObject.SendMessage("OnTriggerEnter2D", new GameObject().AddComponent<Collider2D>());
        Assert.False(tree.close);
        tree.gameObject.SendMessage("OnTriggerEnter2D", new GameObject { tag = "Player" }.AddComponent<Collider2D>());
        Assert.True(tree.close);
    }

    [Fact]
    public void TransformOnceOnlyAndNotWithoutWood()
    {
        Assert.Contains("wood 1,", Run("Ekey\nEkey\n", 2));
        Assert.Contains("player ,", Run("Ekey\n", 0));
    }
}
