/*
 * Checks the device, screen-density and volume scripts by adding them to objects, running Player
 * frames and then reading the scene name that loaded, the texture positions and the values kept in
 * PlayerPrefs. Each case sets its preferences, screen size or pressed texture before the first
 * frame, so the scripts' Start sees them.
 */
using System;
using UnityEngine;
using Xunit;

public class DeviceTests : Host
{
    [Theory]
    [InlineData("IsPhone", "IsPhonePulsado", 0.206f, "Phone", "Menu De SeleccionP")]
    [InlineData("IsTablet", "IsTabletPulsado", 0.585f, "Tablet", "Menu De Seleccion")]
    public void A_held_press_on_a_device_button_stores_the_choice_and_the_router_loads_its_menu(
        string button, string highlight, float x, string key, string scene)
    {
        var device = (SetDevice)Wire(Add<SetDevice>());
        device.gameObject.AddComponent<DeviceRouter>();
        // A frame of zero seconds sends Start to the new scripts without moving the clock, so
        // nothing that waits on WaitForSeconds can finish in it.
        Player.Frame(0);
        Press(Field<GUITexture>(device, button));
        // The test expects the highlight texture to move to the pressed button's x, with y 0.157
        // and z 3, e.g. 0.206 for the phone.
        Assert.Equal(new Vector3(x, 0.157f, 3), Field<GUITexture>(device, highlight).transform.position);
        Assert.Equal(5, key == "Phone" ? SetDevice.Phone : SetDevice.Tablet);
        Assert.Equal(5, PlayerPrefs.GetInt(key));
        // The scene name changes only at the end of a Player.Frame, after all of that frame's
        // LoadLevel calls, and the last call wins.
        Assert.Equal(scene, Application.loadedLevelName);
    }

    [Theory]
    [InlineData("Phone", "Menu De SeleccionP")]
    [InlineData("Tablet", "Menu De Seleccion")]
    public void A_stored_device_choice_skips_the_device_screen(string key, string scene)
    {
        PlayerPrefs.SetInt(key, 5);
        Wire(Add<SetDevice>());
        Player.Frame(0);
        Assert.Equal(scene, Application.loadedLevelName);
    }

    [Theory]
    [InlineData("Phone", "Transicion InversaP")]
    [InlineData("Tablet", "Transicion Inversa")]
    public void The_inverse_transition_follows_the_stored_device_choice(string key, string scene)
    {
        PlayerPrefs.SetInt(key, 5);
        Click(typeof(InverseTransitionSelector));
        Assert.Equal(scene, Application.loadedLevelName);
    }

    [Theory]
    [InlineData(160, 1280, 752, "Menu De Seleccion")]
    [InlineData(300, 1280, 752, "Menu De SeleccionP")]
    [InlineData(240, 1280, 752, "Menu De Seleccion")]
    [InlineData(264, 2048, 1536, "Menu De Seleccion")]
    public void The_screen_check_picks_the_menu_by_density(float dpi, int width, int height, string scene)
    {
        Screen.dpi = dpi;
        Screen.width = width;
        Screen.height = height;
        Add<ScreenDpiChecker>();
        Player.Frame(0);
        Assert.Equal(scene, Application.loadedLevelName);
    }

    [Theory]
    [InlineData("VolUp", 4)]
    [InlineData("VolDw", 2)]
    public void A_volume_button_stores_its_level(string button, int level)
    {
        var volume = Wire(Add<SetVolume>());
        Player.Frame(0);
        Press(Field<GUITexture>(volume, button));
        Assert.Equal(level, PlayerPrefs.GetInt("Volumen"));
    }

    [Theory]
    [InlineData(true, "Menu De SeleccionP")]
    [InlineData(false, null)]
    public void A_stored_volume_skips_to_the_phone_menu(bool stored, string scene)
    {
        if (stored) PlayerPrefs.SetInt("Volumen", 4);
        Add<NewBehaviourScript>();
        Player.Frame(0);
        // With no Volumen key, no load is asked for, so the scene name is expected to stay null.
        Assert.Equal(scene, Application.loadedLevelName);
    }
}
