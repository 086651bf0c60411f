/*
 * Checks the conditions the jobs depend on, using the same Salon helpers and per-test fresh boot
 * as JobTests. It covers which girl's images a tool changes, which tools it readies and for whom,
 * that tools refuse to work out of order, that slider progress is lost on release, and which state
 * survives a scene reload. Tools are driven to screen 640, 360, the camera's centre in the Camera
 * stub.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The rules the jobs rest on: the order of the tools, the slider, each girl's branch, what a reload keeps.
public class RuleTests : Salon
{
    // The comb turns the chosen girl's hair down and readies her next tools.
    [Theory]
    [InlineData("OnNessaPress", "nessa_hair_UP", "nessa_hair_Down", false, false)]
    [InlineData("OnAlishaPress", "alisha_HairUP", "alisha_HairDOWN", true, false)]
    [InlineData("Onsadgirlpress", "sad_hair_UP", "sad_hair_Down", false, false)]
    [InlineData("Onjasminepress", "jasmine_hair_UP", "jasmine_cur_left", false, true)]
    public void CombTurnsHerHairDownAndReadiesHerNextTools(string girl, string hairUp, string hairDown, bool colours, bool straightener)
    {
        Choose(girl);
        WashAndDry();
        // The comb is dragged and held for 3 s without a release. The chosen girl's up hair fades
        // and her down image appears, while the other girls' up images keep alpha 1.
        Do("Gameplay.OnComb 640 360", "wait 3");
        Assert.True(Colour("Secondscreenplay." + hairUp).a < 1);
        Assert.True(Colour("Secondscreenplay." + hairDown).a > 0);
        Assert.All(new[] { "nessa_hair_UP", "alisha_HairUP", "sad_hair_UP", "jasmine_hair_UP" }.Where(hair => hair != hairUp),
            hair => Assert.Equal(1f, Colour("Secondscreenplay." + hair).a));
        Usable(false, Gameplay.instance.visibility_Comb, "Gameplay.comb");
        Usable(true, Gameplay.instance.visibility_Scissor, "Gameplay.Scissor");
        // colours is true only for Alisha, whose comb readies the dye and magnifier and shows the
        // magnifier hand; straightener is true only for Jasmine, whose down image is her curl
        // image.
        Usable(colours, Gameplay.instance.visibility_HairDye, "Gameplay.hairDye");
        Usable(colours, Gameplay.instance.visibilty_magnifier, "Gameplay.magnifier");
        Assert.Equal(colours, Shown("Secondscreenplay.magifier_hand"));
        Usable(straightener, Gameplay.instance.visibility_HairStrightner, "Gameplay.hairStrightner");
        // Fifteen seconds later the chosen girl's collisionUP object is hidden and the other three
        // stay shown. The prefix test with an underscore picks her name out of the hair name, so
        // sad_hair_UP matches sad.
        Do("wait 15");
        Assert.All(new[] { "nessa", "alisha", "sad", "jasmine" },
            name => Assert.NotEqual(hairUp.StartsWith(name + "_"), Shown($"Secondscreenplay.{name}_collisionUP")));
    }

    // The scissors cut Nessa's or the sad girl's hair and ready the colours and the magnifier.
    [Theory]
    [InlineData("OnNessaPress", "nessa")]
    [InlineData("Onsadgirlpress", "sad")]
    public void ScissorsCutHerHairAndReadyTheColours(string girl, string name)
    {
        // Only Nessa and the sad girl have their scissors shown at selection. After the comb, 3 s
        // of cutting plays the happy sound and swaps her down and back hair for the cut image,
        // plus a back-cut image for Nessa only.
        Choose(girl);
        WashAndDry();
        Hold("OnComb", "comb");
        Do("Gameplay.Onscissor 640 360", "wait 3");
        Assert.True(Sounding("happy"));
        Assert.False(Shown($"Secondscreenplay.{name}_hair_Down"));
        Assert.False(Shown($"Secondscreenplay.{name}_hair_back"));
        Assert.True(Shown($"Secondscreenplay.{name}_hair_cut"));
        Assert.Equal(name == "nessa", Shown("Secondscreenplay.nessa_back_cut"));
        // The cut also starts the eyebrows animation and makes the eyebrows, dye and magnifier
        // usable.
        Assert.True(Animating("Gameplay.Eye_brows_animc"));
        Usable(false, Gameplay.instance.visibility_Scissor, "Gameplay.Scissor");
        Usable(true, Gameplay.instance.visibility_HairDye, "Gameplay.hairDye");
        Usable(true, Gameplay.instance.visibilty_magnifier, "Gameplay.magnifier");
        Assert.Equal(1, Gameplay.instance.visibility_eyebrows);
        Assert.True(Shown("Secondscreenplay.magifier_hand"));
    }

    [Fact]
    public void ToolsDoNothingBeforeTheyAreUsable()
    {
        // Jasmine is chosen so that every tool, straightener included, is present. Every handler
        // is reached, since Do fails on any message, but before the shampoo is done none of them
        // moves its tool, rains, fills the slider or opens a panel.
        Choose("Onjasminepress");
        var tools = new[] { "hairDrier", "comb", "Scissor", "hairDye", "hairStrightner", "magnifier" };
        var starts = System.Array.ConvertAll(tools, tool => Position("Gameplay." + tool));
        Do("Gameplay.OnShowerPress", "Gameplay.OnHairDrier 640 360", "Gameplay.OnComb 640 360", "Gameplay.Onscissor 640 360",
            "Gameplay.OnHairDye 640 360", "Gameplay.OnHairStrightner 640 360", "Gameplay.Onmagnifier 640 360", "Gameplay.OnEyebrows", "wait 3");
        Assert.Equal(starts, System.Array.ConvertAll(tools, tool => Position("Gameplay." + tool)));
        Assert.False(Sparkling("Gameplay.shower_Rain"));
        Assert.False(Sounding("shower"));
        Assert.Equal(0, Gameplay.instance.visibility_HairDrier);
        Assert.Equal(0, SliderValue);
        Assert.False(Shown("Gameplay.color_panel"));
        Assert.False(Shown("EyebrowsColor.color_panel"));
        Assert.False(Shown("Gameplay.nextbttn"));
    }

    [Fact]
    public void TakingAToolOffTheHairResetsTheSliderAndItsSound()
    {
        Choose("OnNessaPress");
        // Letting go after 1 s empties the slider and stops the bubbles. A new 2 s hold then stays
        // below 1, so progress starts over and the shower stays unusable.
        Do("Gameplay.Onshampoo 640 360", "wait 1", "Gameplay.shampoo:MOVE.Onmilkup", "wait 0.2");
        Assert.Equal(0, SliderValue);
        Assert.False(Sounding("bubbles"));
        Assert.Equal(0, Gameplay.instance.visibility_Shower);
        Do("Gameplay.Onshampoo 640 360", "wait 2");
        Assert.True(SliderValue < 1);
        Assert.Equal(0, Gameplay.instance.visibility_Shower);
    }

    [Fact]
    public void SoundChoiceIsAppliedWhenTheSceneLoadsAgainUntilTheAdsScriptClearsIt()
    {
        // A fresh boot starts with volume 0 and the soundOFF button. After OFFSoundPress and a
        // reload, the choice is applied again; a second reload drops it, back to volume 0 with
        // soundON hidden.
        Assert.Equal(0, AudioListener.volume);
        Assert.True(Shown("Gameplay.soundOFF"));
        Do("Gameplay.OFFSoundPress", "Gameplay.OnbackBttnpress");
        Assert.True(Shown("Gameplay.soundON"));
        Assert.False(Shown("Gameplay.soundOFF"));
        Assert.Equal(1, AudioListener.volume);
        Do("Gameplay.OnbackBttnpress");
        Assert.False(Shown("Gameplay.soundON"));
        Assert.Equal(0, AudioListener.volume);
    }

    [Fact]
    public void IntroStopsWhenThePlayScreenIsHidden()
    {
        // Hiding the play screen with Play stops the intro: 27 s on, past the 26.2 s by which the
        // intro reloads the scene in JobTests, the scene object is the same one and the intro's
        // shampoo is hidden.
        var scene = Get("Gameplay");
        Do("Gameplay.OnPlayBttnpress", "wait 27");
        Assert.Same(scene, Get("Gameplay"));
        Assert.False(Shown("StartScreen.shampoo"));
    }
}
