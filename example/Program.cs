// Plays the engine's part for a few screens of the app: it builds each screen's objects in code
// with the scripts from src/, feeds input and steps frames through the engine stand-in
// (stubs/UnityEngine). Scenes are not written: each screen below is built when its scene loads.
using System;
using System.Linq;
using UnityEngine;

static class Program
{
    static void Main()
    {
        // The splash clears the device flags and loads "Inicio" after 0.75 s.
        new GameObject("Splash").AddComponent<SplashScreen>();
        StepUntilLoaded(0.25f);

        // The device choice: a stored choice makes SetDevice load the menu itself.
        var inicio = new GameObject("Inicio");
        var device = inicio.AddComponent<SetDevice>();
        device.IsPhone = Texture(0.206f, 0.157f);
        device.IsTablet = Texture(0.585f, 0.157f);
        device.IsPhonePulsado = Texture(0.206f, -1);
        device.IsTabletPulsado = Texture(0.585f, -1);
        inicio.AddComponent<DeviceRouter>();
        if (PlayerPrefs.HasKey("Phone") || PlayerPrefs.HasKey("Tablet"))
            Console.WriteLine("  the device choice is stored: the device screen skips itself");
        else
        {
            Console.WriteLine("  press on the phone button");
            Input.SetMouse(true, Centre(device.IsPhone));
        }
        StepUntilLoaded(0.25f);
        Input.SetMouse(false, new Vector3(0, 0, 0));

        // The phone kit menu: ten kits in two columns of five.
        var menu = new GameObject("Menu").AddComponent<KitSelectionMenu>();
        float[] columns = { 0.545f, 0.633f }, rows = { -0.004f, 0.189f, 0.384f, 0.578f, 0.777f };
        for (int kit = 0; kit < 10; kit++)
            typeof(KitSelectionMenu).GetField("Kit" + (kit + 1)).SetValue(menu, Texture(columns[kit / 5], rows[kit % 5]));
        menu.Pulsacion = Texture(0.545f, -1);
        Console.WriteLine("  press on the first kit");
        Input.SetMouse(true, Centre(menu.Kit1));
        StepUntilLoaded(0.25f);
        Input.SetMouse(false, new Vector3(0, 0, 0));

        // The transition screen, which loads the pads after two seconds.
        new GameObject("Transition").AddComponent<AcousticLoader>();
        StepUntilLoaded(0.25f);

        // The pad screen: seventeen pads in two rows, seen by the camera.
        var camera = new GameObject("Camera").AddComponent<Camera>();
        camera.transform.position = new Vector3(1.64f, 0.675f, -4);
        float[] rowOne = { -0.7f, -0.18f, 0.34f, 0.86f, 1.38f, 1.9f, 2.42f, 2.94f, 3.46f, 3.98f };
        float[] rowTwo = { -0.44f, 0.075f, 1.125f, 1.64f, 2.15f, 3.2f, 3.725f };
        GameObject[] pads = rowOne.Select(x => new Vector3(x, 0.5f, -0.2f))
            .Concat(rowTwo.Select(x => new Vector3(x, 0.85f, -0.3f)))
            .Select((position, i) => Pad("Boton" + (i + 1), position)).ToArray();
        var controller = new GameObject("Pads").AddComponent<PadTouchController>();
        for (int i = 0; i < pads.Length; i++) typeof(PadTouchController).GetField(pads[i].name).SetValue(controller, pads[i]);
        Player.Frame(0.25f);
        Console.WriteLine("  a touch begins on Boton5");
        Input.SetTouches(new Touch { position = OnScreen(camera, pads[4].transform.position), phase = TouchPhase.Began });
        Player.Frame(0.25f);
        foreach (GameObject pad in pads.Where(p => p.audio.isPlaying)) Console.WriteLine(pad.name + " plays");
    }

    /// <summary>Steps frames until a scene loads, and prints its name.</summary>
    static void StepUntilLoaded(float seconds)
    {
        string before = Application.loadedLevelName;
        while (Application.loadedLevelName == before) Player.Frame(seconds);
        Console.WriteLine("scene " + Application.loadedLevelName);
    }

    /// <summary>A texture of 100 by 130 pixels with its corner at the viewport position.</summary>
    static GUITexture Texture(float x, float y)
    {
        var texture = new GameObject("Texture").AddComponent<GUITexture>();
        texture.transform.position = new Vector3(x, y, 1);
        texture.pixelInset = new Rect { width = 100, height = 130 };
        return texture;
    }

    static Vector3 Centre(GUITexture texture) =>
        new Vector3(texture.transform.position.x * Screen.width + 50, texture.transform.position.y * Screen.height + 65, 0);

    static GameObject Pad(string name, Vector3 position)
    {
        var pad = new GameObject(name);
        pad.transform.position = position;
        pad.AddComponent<BoxCollider>().size = new Vector3(0.5f, 0.3f, 0.1f);
        pad.AddComponent<AudioSource>();
        return pad;
    }

    static Vector2 OnScreen(Camera camera, Vector3 world)
    {
        Vector3 clip = camera.projectionMatrix.MultiplyPoint(camera.worldToCameraMatrix.MultiplyPoint(world));
        return new Vector2((clip.x + 1) / 2 * Screen.width, (clip.y + 1) / 2 * Screen.height);
    }
}
