/*
 * Runs the game as text: it boots the engine with Scene.Build, hands each standard-input line to
 * Player.Act, and prints any problem or exception message. After every line it takes a fresh
 * snapshot with Read and prints only the entries whose text differs from the previous snapshot, so
 * the output is a running diff of the screen.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// The host: loads the Gameplay scene on the Unity stand-in, then takes the player's actions from standard input,
// one a line (see Player.Act), and after each prints what changed on the screen.
public static class Program
{
    /// <summary>
    /// These are the animator bools Read reports, in this order, and only the ones that are true;
    /// any other bool a script sets never appears.
    /// </summary>
    static readonly string[] animatorBools = { "parent", "kill", "complete_slidervalue" };

    public static void Main()
    {
        // Read formats floats with no culture argument, so this keeps decimals printed with a dot
        // on any machine.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Engine.Boot(Scene.Build);
        // The baseline is taken after boot, so the first action prints only what it changed, not
        // the whole scene.
        var screen = Read();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line);
            try
            {
                var problem = Player.Act(line);
                if (problem != null) Console.WriteLine(problem);
            }
            catch (Exception e)
            {
                // Player.Act invokes with DoNotWrapExceptions, so this is the handler's own
                // exception type; the loop goes on, and the diff below still shows changes made
                // before the throw.
                Console.WriteLine($"{e.GetType().Name}: {e.Message}");
            }
            var now = Read();
            // GetValueOrDefault yields null for a key the last snapshot lacked, so new entries
            // always print, while keys that disappeared are never reported.
            foreach (var (what, state) in now)
                if (screen.GetValueOrDefault(what) != state) Console.WriteLine($"  {what}: {state}");
            screen = now;
        }
    }

    // What the player sees of each object: shown or hidden, its image, where a tool stands, its animation,
    // the slider, particles and sounds; and the volume.
    static Dictionary<string, string> Read()
    {
        var seen = new Dictionary<string, string>();
        var counts = new Dictionary<string, int>();
        foreach (var o in UnityEngine.Object.FindObjectsOfType<GameObject>(true))
        {
            // Objects sharing a name are numbered in the order FindObjectsOfType returns them; the
            // second "Gameplay" becomes "Gameplay#2".
            counts[o.name] = counts.GetValueOrDefault(o.name) + 1;
            var name = counts[o.name] == 1 ? o.name : $"{o.name}#{counts[o.name]}";
            seen[name] = o.activeSelf ? "shown" : "hidden";
            if (o.GetComponent<Image>() is Image image)
            {
                var c = image.color;
                seen[name + " image"] = $"({Byte(c.r)}, {Byte(c.g)}, {Byte(c.b)}) alpha {Math.Clamp(c.a, 0, 1):0.00}{(image.enabled ? "" : ", off")}";
            }
            if (o.GetComponent<Collider2D>() != null)
            {
                // Only objects with a 2D collider get a position, which in Scene means the tools
                // and the hair.
                var at = Camera.main.WorldToScreenPoint(o.transform.position);
                var r = o.transform.rotation;
                var s = o.transform.localScale;
                // For a turn about z alone, z = sin(θ/2) and w = cos(θ/2), so 2·atan2(z, w)
                // recovers θ; at 90° both are about 0.707, atan2 gives 45°, doubled 90°.
                seen[name + " at"] = $"({at.x:0}, {at.y:0}), turned {2 * Math.Atan2(r.z, r.w) * 180 / Math.PI:0}°, scale ({s.x:0.##}, {s.y:0.##})";
            }
            if (o.GetComponent<Animator>() is Animator animator)
                seen[name + " animator"] = $"{(animator.enabled ? "on" : "off")}, speed {animator.speed}{string.Concat(animatorBools.Where(animator.GetBool).Select(b => ", " + b))}";
            if (o.GetComponent<Slider>() is Slider slider) seen[name + " slider"] = $"{slider.value:0.00}";
            if (o.GetComponent<ParticleSystem>() is ParticleSystem particles) seen[name + " particles"] = particles.isPlaying ? "playing" : "still";
            if (o.GetComponent<AudioSource>() is AudioSource sound) seen[name + " sound"] = sound.isPlaying ? "playing" : "stopped";
        }
        seen["volume"] = $"{AudioListener.volume}";
        return seen;
    }

    /// <summary>
    /// Maps 0..1 to 0..255, clamping first; 0.5 gives 127.5, which Math.Round takes to the even
    /// 128.
    /// </summary>
    static int Byte(float value) => (int)Math.Round(Math.Clamp(value, 0, 1) * 255);
}
