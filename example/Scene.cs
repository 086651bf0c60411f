/*
 * Builds the Gameplay scene for Engine.Boot, which also calls Build again on each level load. It
 * first makes a placeholder for every public GameObject, Slider, ParticleSystem or AudioSource
 * field of the listed scripts, keyed "Script.field". Then it sets up the camera, hides the listed
 * objects, tags and places the tools, and gives four tools a child and grandchild. Last, it adds
 * each script to its own object and fills its fields from the placeholders. Wire must run after
 * the placeholders exist, because a field with no entry in values throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// The Gameplay scene, built in code: engine scenes are not written and the art is not here, so every public
// GameObject, Slider, ParticleSystem and AudioSource field of the scripts gets a blank placeholder named after
// its script and field, with the components the scripts look up on it.
public static class Scene
{
    /// <summary>
    /// Every object Place made, keyed by name; a second Place with the same name replaces the
    /// entry, though the earlier object stays in the engine.
    /// </summary>
    public static readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
    /// <summary>
    /// What Wire assigns to each "Script.field": the GameObject, or the component matching the
    /// field's type.
    /// </summary>
    static readonly Dictionary<string, object> values = new Dictionary<string, object>();
    static readonly Type[] placed = { typeof(GameObject), typeof(Slider), typeof(ParticleSystem), typeof(AudioSource) };

    // What the scripts open starts hidden; the rest is shown.
    static readonly string[] hidden =
    {
        "Gameplay: firstScreen secondScreen hairStrightner hair_Drier_Particle color_panel rate_Panel nextbttn nextbttn2 fornext1 ring2 germs_kill germs_back",
        "Secondscreenplay: nessa_Complete alisha_Complete jasmine_Complete sadgirl_Complete Scissor3 Spa_slider comb_slider drier_slider Scissor_slider" +
        " Straightner_slider magifier_hand shampoo_hand shower_hand comb_hand drier_hand Scissor_hand eyebrows_hand alisha_collisionDown nessa_collisionDown" +
        " sad_collisionDown jasmine_collisionDown_right jasmine_collisionDown_left nessa_hair_cut sad_hair_cut jasmine_hair_cut jasmine_back_cut nessa_back_cut" +
        " sad_back_cut jasmine_hair_Down jasmine_hair_back color_panel paint_book_main paint_book1 paint_book2 paint_book3 paint_book4 paint_book5 paint_book6" +
        " paintscreen_2 paintscreen_3 paintscreen_4 paintscreen_5 paintscreen_6",
        "EyebrowsColor: color_panel",
        "StartScreen: shampoo shower drier comb scissor rate_panel",
        "Forpaint: Eraser",
    };

    // The tools the player drags, each with the tag collisionworking reads, in a row below the hair.
    static readonly (string name, string tag)[] tools =
    {
        ("Gameplay.shampoo", "shampoo"), ("Gameplay.comb", "comb"), ("Gameplay.hairDrier", "hairdrier"), ("Gameplay.hairDye", "hairdye"),
        ("Gameplay.Scissor", "Scissor"), ("Gameplay.hairStrightner", "hairstrightner"), ("Gameplay.magnifier", "Finish"), ("Gameplay.decoration", "Untagged"),
    };

    // The tools whose child and grandchild the scripts reach for their renderer and particles.
    static readonly string[] toolsWithChildren = { "Gameplay.shampoo", "Gameplay.comb", "Gameplay.hairDrier", "Gameplay.Scissor" };

    // One object under two names: the straightener the player drags is the one collisionworking greys and lights.
    static readonly Dictionary<string, string> sameAs = new Dictionary<string, string> { ["Secondscreenplay.hairstraightner"] = "Gameplay.hairStrightner" };

    public static void Build()
    {
        // Build runs again on each level load, so the tables are emptied first; the engine has
        // already destroyed the old objects.
        objects.Clear();
        values.Clear();
        var scripts = new[] { typeof(Gameplay), typeof(Secondscreenplay), typeof(SoundManager), typeof(collisionworking), typeof(hairColor),
            typeof(EyebrowsColor), typeof(germs), typeof(Forpaint), typeof(VideoAds), typeof(StartScreen), typeof(MOVE) };
        // A field named in sameAs gets no placeholder of its own: Secondscreenplay.hairstraightner
        // is later given Gameplay.hairStrightner's object.
        foreach (var (name, type) in scripts.SelectMany(s => Fields(s).Select(f => (s.Name + "." + f.Name, f.FieldType))))
            if (!sameAs.ContainsKey(name)) values[name] = Placeholder(name, type);

        // Requires Gameplay to have a public GameObject field named camera. The MainCamera tag and
        // the Camera component are what Camera.main looks for, and Read uses it for screen
        // positions.
        var camera = objects["Gameplay.camera"];
        camera.tag = "MainCamera";
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<Camera>();
        // The first token of each line names the script and the rest its fields, so "Forpaint:
        // Eraser" hides Forpaint.Eraser; an unknown field throws.
        foreach (var line in hidden)
            foreach (var field in line.Split(new[] { ':', ' ' }, StringSplitOptions.RemoveEmptyEntries).Skip(1))
                objects[line.Split(':')[0] + "." + field].SetActive(false);
        // Tool i stands at x = -5.25 + 1.5i, y = -2.8. With the camera at the origin and 100
        // pixels a unit on a 1280 x 720 screen, tool 0 shows at (115, 80) and tool 7 at (1165,
        // 80).
        for (var i = 0; i < tools.Length; i++)
        {
            var tool = objects[tools[i].name];
            tool.tag = tools[i].tag;
            tool.transform.position = new Vector3(-5.25f + 1.5f * i, -2.8f, 0);
            // The collider keeps its default 1 x 1 size, and it is what lets Read and the trigger
            // checks see the tool.
            tool.AddComponent<BoxCollider2D>();
        }
        foreach (var name in toolsWithChildren)
        {
            // Parenting lets scripts reach these through GetChild(0) and GetChild(0) again; their
            // names, such as "Gameplay.shampoo.child.child", are used only as keys.
            var child = Place(name + ".child", objects[name].transform);
            child.AddComponent<Renderer>();
            var grandchild = Place(name + ".child.child", child.transform);
            grandchild.AddComponent<Renderer>();
            grandchild.AddComponent<ParticleSystem>();
        }

        // Each script sits on an object named after it, so Player's "object:Script.Method" form
        // can name these by their script's name.
        Wire(Place("Gameplay").AddComponent<Gameplay>());
        Wire(Place("Secondscreenplay").AddComponent<Secondscreenplay>());
        Wire(Place("SoundManager").AddComponent<SoundManager>());
        var hair = Place("collisionworking");
        // A 3 x 3 hair box and a 1 x 1 tool overlap when the tool's centre is within 2 units of it
        // on both axes.
        hair.AddComponent<BoxCollider2D>().size = new Vector2(3, 3);
        Wire(hair.AddComponent<collisionworking>());
        Wire(Place("hairColor").AddComponent<hairColor>());
        Wire(Place("EyebrowsColor").AddComponent<EyebrowsColor>());
        Wire(Place("germs").AddComponent<germs>());
        Wire(Place("Forpaint").AddComponent<Forpaint>());
        Wire(Place("VideoAds").AddComponent<VideoAds>());
        // Parented under the play screen placeholder, StartScreen wakes and updates only while
        // that object and its parents are shown.
        Wire(Place("StartScreen", objects["Gameplay.playScreen"].transform).AddComponent<StartScreen>());
        // MOVE then sits on all eight tools, so a player line must name one, in the form
        // object:MOVE.Method.
        foreach (var (name, _) in tools) Wire(objects[name].AddComponent<MOVE>());
    }

    /// <summary>
    /// Only public instance fields of exactly the four placed types count; a field of any other
    /// type is left unset.
    /// </summary>
    static IEnumerable<FieldInfo> Fields(Type script) =>
        script.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => placed.Contains(f.FieldType));

    /// <summary>
    /// Particle and sound fields get only that component. Every other field also gets an Animator,
    /// switched off so that Read shows "off" until a script enables it, and then a Slider or an
    /// Image.
    /// </summary>
    static object Placeholder(string name, Type type)
    {
        var placeholder = Place(name);
        if (type == typeof(ParticleSystem)) return placeholder.AddComponent<ParticleSystem>();
        if (type == typeof(AudioSource)) return placeholder.AddComponent<AudioSource>();
        placeholder.AddComponent<Animator>().enabled = false;
        if (type == typeof(Slider)) return placeholder.AddComponent<Slider>();
        placeholder.AddComponent<Image>();
        return placeholder;
    }

    static GameObject Place(string name, Transform parent = null)
    {
        var gameObject = new GameObject(name);
        gameObject.transform.parent = parent;
        return objects[name] = gameObject;
    }

    static void Wire(MonoBehaviour script)
    {
        foreach (var field in Fields(script.GetType()))
        {
            var name = script.GetType().Name + "." + field.Name;
            // A name with no sameAs entry falls back to itself.
            field.SetValue(script, values[sameAs.GetValueOrDefault(name, name)]);
        }
    }
}
