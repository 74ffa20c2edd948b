/*
 * Checks the Menu scene's rating window: its show and hide button and label, the rate and email
 * buttons, and the stars that report a rating through StarsManager's static event.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using TalroDor.VSRATE;
using Xunit;

public class RateUsTests : SceneTest
{
    [Fact]
    public void ShowButtonTogglesTheWindowAndItsLabel()
    {
        Load("Menu");
        Text label = Scenes.Find<Text>("Label");
        Assert.Equal("Show Rating Windows", label.text);
        Scenes.Click("ShowRating");
        Engine.Frame(0.02f);
        Assert.True(Scenes.Find("RateUsWindow").activeSelf);
        Assert.Equal("Hide Rating Windows", label.text);
        Scenes.Click("Close");
        Assert.False(Scenes.Find("RateUsWindow").activeSelf);
    }

    [Fact]
    public void RateAndEmailOpenTheirAddresses()
    {
        Load("Menu");
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        // Console output is captured around the two clicks and compared as a whole, so each click
        // must write exactly its one OpenURL line.
        Console.SetOut(output);
        Scenes.Click("Rate");
        Scenes.Click("Email");
        Console.SetOut(console);
        Assert.Equal("OpenURL: https://store.example.com/apps/construction-vehicles" + Environment.NewLine + "OpenURL: mailto:feedback@example.com" + Environment.NewLine, output.ToString());
    }

    [Fact]
    public void StarClickLightsTheStarsUpToItKeepingTheirTint()
    {
        Load("Menu");
        // The -1 shows whether the event fired; the handler is removed before any assert, so a
        // failing assert cannot leave it attached to the static event.
        int rating = -1;
        StarsManager.OnNewratingEventHandler onRating = index => rating = index;
        StarsManager.onNewratingEvent += onRating;
        Color[] Stars() => Enumerable.Range(0, 5).Select(i => Scenes.Find<Image>("Star " + i).color).ToArray();
        Assert.All(Stars(), color => Assert.Equal(0, color.a));
        Scenes.Click("Star 1");
        // Star indices start at 0 and light up to and including the clicked star: Star 1 lights
        // two stars, and Star 3 lights four and reports 3.
        Assert.Equal(new float[] { 1, 1, 0, 0, 0 }, Stars().Select(color => color.a));
        Scenes.Click("Star 3");
        StarsManager.onNewratingEvent -= onRating;
        Assert.Equal(new float[] { 1, 1, 1, 1, 0 }, Stars().Select(color => color.a));
        // Only alpha changes; each star keeps its (1, 0.8, 0) tint.
        Assert.All(Stars(), color => Assert.Equal((1, 0.8f, 0), (color.r, color.g, color.b)));
        Assert.Equal(3, rating);
    }
}
