/*
 * Tests for the selection menus, driven by mouse presses, keys, touches and clicks. Most tests
 * wire the script's texture fields, run a frame with the mouse held away from every button, and
 * check that nothing has loaded yet. They then press, touch or click a named entry and check the
 * loaded scene. Kit menus also check that the Pulsacion highlight texture has moved to the kit's
 * slot. Store entries are checked through what the frames print, captured by Printed.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class MenuTests : Host
{
    /// <summary>
    /// Wire lays textures in 30-pixel cells along y 10 to 40. A press at (1200, 700) therefore hits
    /// no texture still positioned at the origin.
    /// </summary>
    static readonly Vector2 nowhere = new Vector2(1200, 700);

    /// <summary>
    /// The MenuButton scripts load the names ending in P, and the SelectButton scripts load the
    /// names without it.
    /// </summary>
    [Theory]
    [InlineData(typeof(DrumsMenuButton), "Menu De Seleccion De DrumsP")]
    [InlineData(typeof(DubMenuButton), "Menu De Seleccion De DubP")]
    [InlineData(typeof(FluteMenuButton), "Menu De Seleccion De FluteP")]
    [InlineData(typeof(GuitarMenuButton), "Menu De Seleccion De GuitarP")]
    [InlineData(typeof(OboeMenuButton), "Menu De Seleccion De OboeP")]
    [InlineData(typeof(OcarinaMenuButton), "Menu De Seleccion De OcarinaP")]
    [InlineData(typeof(PanPipesMenuButton), "Menu De Seleccion De Pan PipesP")]
    [InlineData(typeof(PianoMenuButton), "Menu De Seleccion De PianoP")]
    [InlineData(typeof(SaxMenuButton), "Menu De Seleccion De SaxP")]
    [InlineData(typeof(DrumsSelectButton), "Menu De Seleccion De Drums")]
    [InlineData(typeof(DubSelectButton), "Menu De Seleccion De Dub")]
    [InlineData(typeof(FluteSelectButton), "Menu De Seleccion De Flute")]
    [InlineData(typeof(GuitarSelectButton), "Menu De Seleccion De Guitar")]
    [InlineData(typeof(OboeSelectButton), "Menu De Seleccion De Oboe")]
    [InlineData(typeof(OcarinaSelectButton), "Menu De Seleccion De Ocarina")]
    [InlineData(typeof(PanPipesSelectButton), "Menu De Seleccion De Pan Pipes")]
    [InlineData(typeof(PianoSelectButton), "Menu De Seleccion De Piano")]
    [InlineData(typeof(SaxSelectButton), "Menu De Seleccion De Sax")]
    public void An_instrument_button_loads_its_menu(Type script, string scene)
    {
        var button = Wire(Add(script));
        Player.Frame(0);
        // Every script in this table must have a TexturaInvisible field.
        Press(Field<GUITexture>(button, "TexturaInvisible"));
        Assert.Equal(scene, Application.loadedLevelName);
        // GetField returns null when the script has no TexturaMenu field, so the position check
        // applies only to scripts that have one. Those scripts move it to (0, 0, 0.5).
        if (script.GetField("TexturaMenu") != null)
            Assert.Equal(new Vector3(0, 0, 0.5f), Field<GUITexture>(button, "TexturaMenu").transform.position);
    }

    /// <summary>
    /// The button column names the texture to press. A null button means the script is driven by
    /// the escape key instead.
    /// </summary>
    [Theory]
    [InlineData(typeof(OptionsDeviceButton), "Textura", "Options Device")]
    [InlineData(typeof(OptionsFadeMenu), "Options", "Menu De Options")]
    [InlineData(typeof(OptionsSlideIn), "Options", "Menu De Options")]
    [InlineData(typeof(OptionsSlideRight), "Options", "Menu De Options")]
    [InlineData(typeof(SelectionFadeMenu), "Swap", "Menu De Seleccion")]
    [InlineData(typeof(EscapeToPhoneMenu), null, "Menu De SeleccionP")]
    public void An_options_or_swap_button_loads_its_menu_only_in_a_frame_where_it_is_pressed(Type script, string button, string scene)
    {
        var menu = Wire(Add(script));
        // Holding the mouse away from the button during the first frame shows that a press
        // elsewhere loads nothing.
        Input.SetMouse(true, nowhere);
        Player.Frame(0);
        Assert.Null(Application.loadedLevelName);
        // EscapeToPhoneMenu has no button texture, so a frame with escape held takes the place of
        // the press.
        if (button == null)
        {
            Input.SetKey("escape", true);
            Player.Frame(0);
        }
        else Press(Field<GUITexture>(menu, button));
        Assert.Equal(scene, Application.loadedLevelName);
    }

    /// <summary>
    /// Columns: the script, the kit's texture field, the x and y where the highlight must land, and
    /// the scene loaded. Tablet and phone menus use different slot coordinates.
    /// </summary>
    [Theory]
    // Tablet kit menus.
    [InlineData(typeof(KitTransitionMenu), "Kit15", 0.604f, 0.24f, "Transicion Wicky")]
    [InlineData(typeof(KitTransitionMenu2), "Kit10", 0.913f, 0.351f, "Transicion StringP")]
    [InlineData(typeof(TransitionMenu), "WideButton", 0.666f, 0.24f, "Transicion Wide")]
    [InlineData(typeof(MellowNoiseTransition), "PanFluteButton", 0.481f, 0.351f, "Transicion Pan Flute")]
    [InlineData(typeof(FourKitMenu), "Kit4", 0.543f, 0.351f, "Transicion Wind")]
    [InlineData(typeof(ThreeKitMenu2), "Kit3", 0.481f, 0.351f, "Transicion One")]
    [InlineData(typeof(StandardTransitionButton), "Kit1", 0.358f, 0.351f, "Transicion StandartS")]
    [InlineData(typeof(StandartOTransition), "StandartOButton", 0.358f, 0.351f, "Transicion StandartO")]
    [InlineData(typeof(StandartOcTransition), "StandartOcButton", 0.358f, 0.351f, "Transicion StandartOc")]
    // Phone kit menus.
    [InlineData(typeof(KitSelectionMenu), "Kit10", 0.633f, 0.777f, "Transicion StringPh")]
    [InlineData(typeof(KitMenuLarge), "SoundWickyButton", 0.7235f, 0.777f, "Transicion WickyP")]
    [InlineData(typeof(KitMenuFull), "SoundWideButton", 0.811f, -0.004f, "Transicion WideP")]
    [InlineData(typeof(KitMenuSmall), "SoundOneButton", 0.545f, 0.384f, "Transicion OneP")]
    [InlineData(typeof(KitMenuFour), "SoundWindButton", 0.545f, 0.578f, "Transicion WindP")]
    [InlineData(typeof(ThreeKitMenu), "SoundPanFluteButton", 0.545f, 0.384f, "Transicion Pan FluteP")]
    [InlineData(typeof(StandardKitButton), "Kit1", 0.545f, -0.004f, "Transicion StandartSP")]
    [InlineData(typeof(StandardOpenMenu), "SoundStandartOButton", 0.545f, -0.004f, "Transicion StandartOP")]
    [InlineData(typeof(StandardOcOpenMenu), "SoundStandartOcButton", 0.545f, -0.004f, "Transicion StandartOcP")]
    public void A_held_press_on_a_kit_moves_the_highlight_to_its_slot_and_loads_its_transition(
        Type script, string kit, float x, float y, string scene)
    {
        var menu = Wire(Add(script));
        // Every kit menu must have a Pulsacion field.
        var highlight = Field<GUITexture>(menu, "Pulsacion");
        Input.SetMouse(true, nowhere);
        Player.Frame(0);
        Assert.Null(Application.loadedLevelName);
        // After the first frame, with the press elsewhere, the highlight is still at the origin
        // where its new GameObject started.
        Assert.Equal(new Vector3(0, 0, 0), highlight.transform.position);
        Press(Field<GUITexture>(menu, kit));
        // Every row expects a z of 3 for the highlight.
        Assert.Equal(new Vector3(x, y, 3), highlight.transform.position);
        Assert.Equal(scene, Application.loadedLevelName);
    }

    /// <summary>
    /// Columns: a locked entry, an open entry, the highlight slot for the open entry, and its
    /// scene. StoreLinkOnTouch has only a locked entry, so its other columns are null or 0.
    /// </summary>
    [Theory]
    [InlineData(typeof(TouchKitMenu), "StoreLinkButton1Touch", "SoundCageButton", 0.545f, 0.578f, "Transicion CageP")]
    [InlineData(typeof(TouchKitMenu2), "Kit1", "Kit15", 0.604f, 0.24f, "Transicion Wicky")]
    [InlineData(typeof(TouchKitMenu3), "Kit10", "Kit6", 0.666f, 0.351f, "Transicion Grand")]
    [InlineData(typeof(StoreTouchKitMenu), "StoreLinkButton16", "SoundFlamencoButton", 0.633f, -0.004f, "Transicion FlamencoP")]
    [InlineData(typeof(StoreLinkMenu), "StoreLinkButton3", "FlamencoButton", 0.666f, 0.351f, "Transicion Flamenco")]
    [InlineData(typeof(MenuTouchController), "StoreButton14", "WickyButton", 0.7235f, 0.777f, "Transicion WickyP")]
    [InlineData(typeof(StoreLinkOnTouch), "TexturaInvisible", null, 0, 0, null)]
    public void A_touch_on_a_locked_entry_opens_the_store_once_and_one_on_an_open_entry_loads_its_transition(
        Type script, string locked, string open, float x, float y, string scene)
    {
        var menu = Wire(Add(script));
        // Console output is captured for both touches, because a store page being opened shows up
        // as its address in the printed text.
        string printed = Printed(() =>
        {
            Touch(Centre(Field<GUITexture>(menu, locked)));
            // A Stationary touch on the same spot follows the Began one. Requiring a single
            // printed address shows that a held touch does not open the store again on later
            // frames.
            Touch(Centre(Field<GUITexture>(menu, locked)), TouchPhase.Stationary);
        });
        Assert.Single(Regex.Matches(printed, "https://play.google.com/store/apps/details"));
        Assert.Null(Application.loadedLevelName);
        // StoreLinkOnTouch has no open entry, so its run ends after the store check.
        if (open == null) return;
        // A Began touch on the open entry must move the highlight to the entry's slot at z 3 and
        // load the scene.
        Touch(Centre(Field<GUITexture>(menu, open)));
        Assert.Equal(new Vector3(x, y, 3), Field<GUITexture>(menu, "Pulsacion").transform.position);
        Assert.Equal(scene, Application.loadedLevelName);
    }

    /// <summary>
    /// Piano buttons react to OnMouseDown on their collider, so Click is used instead of texture
    /// presses.
    /// </summary>
    [Theory]
    [InlineData(typeof(AcousticPianoButton), "Transicion Piano Acoustic")]
    [InlineData(typeof(AcousticPianoInverseButton), "Transicion Piano Inversa Acoustic")]
    [InlineData(typeof(AmbientPianoButton), "Transicion Piano Ambient Piano")]
    [InlineData(typeof(AmbientPianoInverseButton), "Transicion Piano Inversa Ambient Piano")]
    [InlineData(typeof(BellPianoButton), "Transicion Piano Bell Piano")]
    [InlineData(typeof(BellPianoInverseButton), "Transicion Piano Inversa Bell Piano")]
    [InlineData(typeof(CagePianoButton), "Transicion Piano Cage")]
    [InlineData(typeof(CagePianoInverseButton), "Transicion Piano Inversa Cage")]
    [InlineData(typeof(DistantPianoButton), "Transicion Piano Distant")]
    [InlineData(typeof(DistantPianoInverseButton), "Transicion Piano Inversa Distant")]
    [InlineData(typeof(GrandPianoButton), "Transicion Piano Grand")]
    [InlineData(typeof(GrandPianoInverseButton), "Transicion Piano Inversa Grand")]
    [InlineData(typeof(HarmonicPianoInverseButton), "Transicion Piano Inversa Harmonic")]
    [InlineData(typeof(HarmonicPianoTransition), "Transicion Piano Harmonic")]
    [InlineData(typeof(InverseTransitionTrigger), "Transicion InversaP")]
    [InlineData(typeof(LittlePianoInverseButton), "Transicion Piano Inversa Little")]
    [InlineData(typeof(LittlePianoTransition), "Transicion Piano Little")]
    [InlineData(typeof(MutePianoInverseButton), "Transicion Piano Inversa Mute")]
    [InlineData(typeof(MutePianoTransition), "Transicion Piano Mute")]
    [InlineData(typeof(StringPianoInverseButton), "Transicion Piano Inversa String")]
    [InlineData(typeof(StringPianoTransition), "Transicion Piano String")]
    public void A_click_on_a_piano_button_loads_its_transition(Type script, string scene)
    {
        // Click puts a camera at z -5 and adds the script with a box collider at the origin. It
        // runs one frame, then holds the mouse over the origin's screen point for a second frame.
        Click(script);
        Assert.Equal(scene, Application.loadedLevelName);
    }
}
