using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the engine's part for a test: every test starts from an empty scene, with no input, no
/// stored preferences and the default screen, and builds the objects that its screen needs.
/// </summary>
public abstract class Host
{
    protected Host()
    {
        Player.Reset();
        PlayerPrefs.DeleteAll();
        Screen.width = 1280;
        Screen.height = 752;
        Screen.dpi = 0;
        SetDevice.Phone = 0;
        SetDevice.Tablet = 0;
        cells = 0;
    }

    protected static T Add<T>() where T : Component, new() => new GameObject(typeof(T).Name).AddComponent<T>();

    protected static MonoBehaviour Add(Type script) =>
        (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(new GameObject(script.Name), null);

    /// <summary>A texture of its own, 30 pixels square, in a free cell of a row along the bottom of the screen.</summary>
    protected static GUITexture Texture()
    {
        var texture = Add<GUITexture>();
        texture.pixelInset = new Rect { x = 40 * cells++, y = 10, width = 30, height = 30 };
        return texture;
    }
    static int cells;

    /// <summary>Gives every texture field of the script a texture of its own.</summary>
    protected static MonoBehaviour Wire(MonoBehaviour script)
    {
        foreach (FieldInfo field in script.GetType().GetFields().Where(f => f.FieldType == typeof(GUITexture)))
            field.SetValue(script, Texture());
        return script;
    }

    protected static T Field<T>(object script, string name) => (T)script.GetType().GetField(name).GetValue(script);

    protected static Vector2 Centre(GUITexture texture) => new Vector2(
        texture.transform.position.x * Screen.width + texture.pixelInset.x + texture.pixelInset.width / 2,
        texture.transform.position.y * Screen.height + texture.pixelInset.y + texture.pixelInset.height / 2);

    /// <summary>A held press of mouse button 0 over the texture, for one frame.</summary>
    protected static void Press(GUITexture texture, float seconds = 0)
    {
        Input.SetMouse(true, Centre(texture));
        Player.Frame(seconds);
        Input.SetMouse(false, Centre(texture));
    }

    protected static void Touch(Vector2 position, TouchPhase phase = TouchPhase.Began)
    {
        Input.SetTouches(new Touch { position = position, phase = phase });
        Player.Frame(0);
    }

    /// <summary>A camera at the position, looking along +z.</summary>
    protected static Camera MainCamera(Vector3 position)
    {
        var camera = Add<Camera>();
        camera.transform.position = position;
        return camera;
    }

    /// <summary>A box of the given size with a sound, at rest at the position.</summary>
    protected static GameObject Pad(Vector3 position, Vector3 size)
    {
        var pad = new GameObject("pad");
        pad.transform.position = position;
        pad.AddComponent<BoxCollider>().size = size;
        pad.AddComponent<AudioSource>();
        return pad;
    }

    /// <summary>Where a world point shows on the screen through the main camera.</summary>
    protected static Vector2 OnScreen(Vector3 world)
    {
        Camera camera = Camera.main;
        Vector3 clip = camera.projectionMatrix.MultiplyPoint(camera.worldToCameraMatrix.MultiplyPoint(world));
        return new Vector2((clip.x + 1) / 2 * Screen.width, (clip.y + 1) / 2 * Screen.height);
    }

    /// <summary>A click (OnMouseDown) on an object with the script and a box collider, seen by the camera.</summary>
    protected static void Click(Type script)
    {
        MainCamera(new Vector3(0, 0, -5));
        Add(script).gameObject.AddComponent<BoxCollider>();
        Player.Frame(0);
        Input.SetMouse(true, OnScreen(new Vector3(0, 0, 0)));
        Player.Frame(0);
    }

    /// <summary>What the frames print, such as the store pages opened.</summary>
    protected static string Printed(Action frames)
    {
        var output = new StringWriter();
        TextWriter before = Console.Out;
        Console.SetOut(output);
        try { frames(); }
        finally { Console.SetOut(before); }
        return output.ToString();
    }
}
