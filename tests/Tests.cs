/*
 * Runs the built example as a separate process for each input, so static state such as
 * collect.wood and the Input sets starts fresh. It then checks fields of the last status line
 * printed, with each input line being one frame. One test also drives a lone check component
 * directly with trigger messages.
 */
using System.Diagnostics;
using UnityEngine;
using Xunit;

public class Tests
{
    // Runs the game on the input, as a new process from its start values, and gives the last
    // frame's line.
    static string Run(string input)
    {
        Process game = Process.Start(new ProcessStartInfo("dotnet", [AppContext.BaseDirectory + "Example.dll"]) { RedirectStandardInput = true, RedirectStandardOutput = true });
        game.StandardInput.Write(input);
        game.StandardInput.Close();
        // TrimEnd drops the final newline, so the split's last element is the last frame's line
        // rather than an empty string.
        return game.StandardOutput.ReadToEnd().TrimEnd().Split('\n')[^1];
    }

    [Fact]
    public void MenuButtons()
    {
        Assert.StartsWith("scene SampleScene,", Run("play\n"));
        Assert.StartsWith("scene menu,", Run("play\nback\n"));
        // Expects quit to end the loop, so the later play line is never read.
        Assert.StartsWith("scene menu,", Run("quit\nplay\n"));
    }

    [Fact]
    public void Walking()
    {
        // The diagonal input, normalised and scaled by speed 5, gives 5/√2 ≈ 3.5355 on each axis,
        // printed as 3.54.
        Assert.Contains("velocity 3.54 3.54,", Run("Horizontal=1 Vertical=1\n"));
    }

    [Fact]
    public void PickingWood()
    {
        Assert.Contains("wood 2, counter \" 2\"", Run("enter\nF\nF\n"));
    }

    [Fact]
    public void Transform()
    {
        Assert.Contains("wood 0, counter \" 0\", player transform,", Run("enter\nF\nEkey\n"));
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
        Assert.Contains("wood 0,", Run("F\nenter\nexit\nF\n"));
        check tree = new GameObject().AddComponent<check>();
        tree.gameObject.SendMessage("OnTriggerEnter2D", new GameObject().AddComponent<Collider2D>());
        Assert.False(tree.close);
        tree.gameObject.SendMessage("OnTriggerEnter2D", new GameObject { tag = "Player" }.AddComponent<Collider2D>());
        Assert.True(tree.close);
    }

    [Fact]
    public void TransformOnceOnlyAndNotWithoutWood()
    {
        Assert.Contains("wood 1,", Run("enter\nF\nF\nEkey\nEkey\n"));
        Assert.Contains("player ,", Run("Ekey\n"));
    }
}
