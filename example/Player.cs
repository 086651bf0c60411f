using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

// The host's part: passes the player's taps and drags on to the handlers that the scene's buttons call.
public static class Player
{
    // One action a line: "Script.Method" (a tap), "Script.Method x y" (a drag, the pointer at screen x, y),
    // "object:Script.Method" where the script sits on several objects, "wait S" (S seconds of frames).
    // A tap or drag takes one frame. Says what it could not do, or null.
    public static string Act(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return null;
        if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
        {
            Engine.Run(seconds);
            return null;
        }
        float x = 0, y = 0;
        var target = words[0].Split(':');
        var handler = target[^1].Split('.');
        if (words.Length != 1 && !(words.Length == 3 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out y)) || target.Length > 2 || handler.Length != 2)
            return $"can't read \"{line}\"";
        var type = typeof(Gameplay).Assembly.GetType(handler[0]);
        var method = type?.GetMethod(handler[1], BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
        if (method == null) return $"no handler {target[^1]}";
        var scripts = UnityEngine.Object.FindObjectsOfType<MonoBehaviour>(true)
            .Where(s => s.GetType() == type && (target.Length == 1 || s.gameObject.name == target[0])).ToArray();
        if (scripts.Length != 1)
            return scripts.Length == 0 ? $"no {handler[0]} on {(target.Length == 1 ? "the scene" : target[0])}"
                : $"{handler[0]} sits on several objects: name one, as object:{target[^1]}";
        if (words.Length == 3) Engine.Pointer(x, y);
        method.Invoke(scripts[0], BindingFlags.DoNotWrapExceptions, null, null, null);
        Engine.Frame();
        return null;
    }
}
