using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the game as on a new install, in the scene that the example loads, and plays it as the player
// does: taps and drags on the handlers the scene's buttons call, one action a line as the example takes them.
public abstract class Salon
{
    protected Salon()
    {
        // forload is static and outlives a scene load, so an earlier test could leave it set. It
        // is cleared before the boot so every test starts on the play screen. This shared static
        // state is why the assembly runs tests one at a time.
        Gameplay.forload = false;
        Engine.Boot(Scene.Build);
    }

    protected static void Do(params string[] actions)
    {
        // Any non-null result fails the test, and the actions after it don't run.
        foreach (var action in actions) Assert.Null(Player.Act(action));
    }

    protected static string Printed(params string[] actions)
    {
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            Do(actions);
        }
        finally
        {
            // Restored even when an action fails, so later output isn't swallowed.
            Console.SetOut(console);
        }
        return output.ToString();
    }

    /// <summary>
    /// Girls are on the first screen, which only Play opens.
    /// </summary>
    protected static void Choose(string girl) => Do("Gameplay.OnPlayBttnpress", "Gameplay." + girl);

    // Drags the tool onto the hair, keeps it there until the slider is full, and lets it go.
    protected static void Hold(string handler, string tool) =>
        Do($"Gameplay.{handler} 640 360", "wait 3", $"Gameplay.{tool}:MOVE.Onmilkup", "wait 0.2");

    protected static void WashAndDry()
    {
        Hold("Onshampoo", "shampoo");
        // The shower is a tap, not a hold: it readies the drier straight away.
        Do("Gameplay.OnShowerPress");
        Hold("OnHairDrier", "hairDrier");
    }

    protected static GameObject Get(string name) => Scene.objects[name];
    /// <summary>
    /// activeSelf, so an object counts as shown even when its parent is hidden.
    /// </summary>
    protected static bool Shown(string name) => Get(name).activeSelf;
    protected static Color Colour(string name) => Get(name).GetComponent<Image>().color;
    protected static bool Animating(string name) => Get(name).GetComponent<Animator>().enabled;
    protected static bool Sounding(string sound) => Get("SoundManager." + sound).GetComponent<AudioSource>().isPlaying;
    protected static bool Sparkling(string name) => Get(name).GetComponent<ParticleSystem>().isPlaying;
    protected static float SliderValue => Get("collisionworking.completionSlider").GetComponent<Slider>().value;
    protected static Vector3 Position(string name) => Get(name).transform.position;

    // Usable: the script's own flag at 1 and the tool's image at full alpha; greyed out at half alpha otherwise.
    protected static void Usable(bool usable, int flag, string tool)
    {
        Assert.Equal(usable, flag == 1);
        Assert.Equal(usable ? 1f : 0.5f, Colour(tool).a);
    }

    /// <summary>
    /// Each row gives a colour button's handler and the red, green and blue it must give. The tests
    /// add alpha 255.
    /// </summary>
    public static TheoryData<string, byte, byte, byte> Colours => new TheoryData<string, byte, byte, byte>
    {
        { "Oncrison", 255, 140, 99 }, { "OnGreen", 99, 242, 255 }, { "Onred", 248, 39, 194 }, { "Onskyblue", 148, 145, 255 },
        { "Onpinkcolor", 212, 81, 240 }, { "Onoccur", 180, 242, 42 }, { "Onblack", 24, 83, 198 }, { "OnNskyblue", 107, 24, 205 },
        { "Onrust", 212, 242, 0 }, { "OnNBlack", 110, 79, 253 }, { "Onorange", 228, 115, 75 }, { "Onnred", 251, 137, 182 },
    };
}
