/*
 * Works the Game scene's HUD by calling pointer handlers and trigger messages directly, with
 * frames in between so that Update can act.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HudTests : SceneTest
{
    [Fact]
    public void HornPlaysWhileHeldAndStopsOnRelease()
    {
        StartGame(0, 0);
        HornButton horn = Scenes.Find<HornButton>("Horn");
        horn.OnPointerDown(null);
        Engine.Frame(0.02f);
        Assert.True(Scenes.Find<AudioSource>("Horn").isPlaying);
        horn.OnPointerUp(null);
        Engine.Frame(0.02f);
        Assert.False(Scenes.Find<AudioSource>("Horn").isPlaying);
    }

    [Fact]
    public void LeverFollowsWhilePressedAndCentresOnReleaseAndDisable()
    {
        StartGame(0, 0);
        ManipulatorScrollbar lever = Scenes.Find<ManipulatorScrollbar>("Lever");
        Scrollbar scrollbar = Scenes.Find<Scrollbar>("Lever");
        lever.OnPointerDown(null);
        scrollbar.value = 0.9f;
        // While pressed, the lever takes the scrollbar's 0.9 on the next frame; release then
        // centres both at 0.5.
        Engine.Frame(0.02f);
        Assert.Equal(0.9f, lever.value);
        lever.OnPointerUp(null);
        Engine.Frame(0.02f);
        Assert.Equal((0.5f, 0.5f), (lever.value, scrollbar.value));
        lever.OnPointerDown(null);
        scrollbar.value = 0.2f;
        Engine.Frame(0.02f);
        // SetActive(false) calls OnDisable, so the lever centres at once, with no frame, even
        // though it is still pressed.
        lever.gameObject.SetActive(false);
        Assert.Equal((0.5f, 0.5f), (lever.value, scrollbar.value));
    }

    [Fact]
    public void PauseButtonPausesTheGame()
    {
        StartGame(0, 0);
        Scenes.Click("Pause");
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void CorrectZoneShowsItsHintAndIgnoresOtherTags()
    {
        StartGame(3, 3);
        GameObject mixer = Scenes.Find("ConcreteMixer");
        Text hint = Scenes.Find<Text>("Hint");
        // SendMessage calls OnTriggerEnter on each of the mixer's components, passing the
        // CorrectZone collider as the trigger.
        mixer.SendMessage("OnTriggerEnter", Scenes.Find<Collider>("CorrectZone"));
        Assert.True(hint.enabled);
        Assert.Equal("Pour the concrete here", hint.text);
        // An exit from the Ground collider leaves the hint on; only leaving CorrectZone hides it.
        mixer.SendMessage("OnTriggerExit", Scenes.Find<Collider>("Ground"));
        Assert.True(hint.enabled);
        mixer.SendMessage("OnTriggerExit", Scenes.Find<Collider>("CorrectZone"));
        Assert.False(hint.enabled);
    }
}
