/*
 * Tests for the timed scripts that load a scene. Each script is added without textures. LoadsAfter
 * runs a zero-length first frame and then a frame a quarter second short of the delay, when
 * nothing may have loaded yet. A last quarter-second frame brings the elapsed time exactly to the
 * delay, and the expected scene must then be loaded. The splash test also checks that both
 * SetDevice counters are cleared, and the title test checks where a texture stands after a tenth
 * of a second.
 */
using System;
using UnityEngine;
using Xunit;

public class LoaderTests : Host
{
    /// <summary>Starts the script, then checks that its scene loads at its time and not a frame before.</summary>
    static void LoadsAfter(Type script, string scene, float seconds)
    {
        // No Wire call is made, because these scripts are expected to work with no texture fields
        // set.
        Add(script);
        // This zero-length frame starts the script without letting any time pass.
        Player.Frame(0);
        // For a 2 s delay this frame lasts 1.75 s; for the splash's 0.75 s delay it lasts 0.5 s.
        Player.Frame(seconds - 0.25f);
        // A null name means no scene has been loaded yet in this test.
        Assert.Null(Application.loadedLevelName);
        // The total reaches the delay exactly: 0 + 1.75 + 0.25 = 2. The load must happen here, not
        // on some later frame.
        Player.Frame(0.25f);
        Assert.Equal(scene, Application.loadedLevelName);
    }

    [Fact]
    public void The_splash_clears_the_device_flags_and_loads_Inicio_after_three_quarters_of_a_second()
    {
        // Host starts both counters at 0, so they are set to 5 first; otherwise clearing them
        // could not be seen.
        SetDevice.Phone = 5;
        SetDevice.Tablet = 5;
        LoadsAfter(typeof(SplashScreen), "Inicio", 0.75f);
        Assert.Equal(0, SetDevice.Phone);
        Assert.Equal(0, SetDevice.Tablet);
    }

    /// <summary>
    /// Both menu splashes share a 2.5 s delay and differ only in the scene they load.
    /// </summary>
    [Theory]
    [InlineData(typeof(MenuSelectionSplash), "Menu De Seleccion")]
    [InlineData(typeof(PhoneMenuSplash), "Menu De SeleccionP")]
    public void A_menu_splash_loads_its_menu_after_two_and_a_half_seconds(Type script, string scene) =>
        LoadsAfter(script, scene, 2.5f);

    /// <summary>
    /// Most scripts wait 2 s and a few wait 2.5 s. Scene names are compared as exact strings, so
    /// each must match the script's spelling character for character. Some pairs of scripts load
    /// the same scene, such as AcousticSceneLoader and AcousticLoader, or MutePLoader and
    /// MutePSceneLoader.
    /// </summary>
    [Theory]
    [InlineData(typeof(AcousticPianoSplash), "Piano Acoustic", 2)]
    [InlineData(typeof(AcousticSceneLoader), "Acoustic", 2)]
    [InlineData(typeof(AmbientPianoSceneLoader), "Ambient Piano", 2)]
    [InlineData(typeof(AmbientPianoSplash), "Piano Ambient Piano", 2)]
    [InlineData(typeof(BellPianoSceneLoader), "Bell Piano", 2)]
    [InlineData(typeof(BellPianoSplash), "Piano Bell Piano", 2)]
    [InlineData(typeof(CagePianoSplash), "Piano Cage", 2)]
    [InlineData(typeof(CageSceneLoader), "Cage", 2)]
    [InlineData(typeof(ConcertoLoader), "Concerto", 2)]
    [InlineData(typeof(DarlingLoader), "Darling", 2)]
    [InlineData(typeof(Delayed808Loader), "808", 2)]
    [InlineData(typeof(DelayedAmbientLoader), "Ambient", 2)]
    [InlineData(typeof(DelayedBackBeatLoader), "BackBeat", 2)]
    [InlineData(typeof(DelayedBluesLoader), "Blues", 2)]
    [InlineData(typeof(DelayedBrightedLoader), "Brighted", 2)]
    [InlineData(typeof(DelayedBritishLoader), "British", 2)]
    [InlineData(typeof(DelayedCampFireLoader), "CampFire", 2)]
    [InlineData(typeof(DelayedCarbonoLoader), "Carbono", 2)]
    [InlineData(typeof(DelayedClickLoader), "Click", 2)]
    [InlineData(typeof(DelayedCongaLoader), "Conga", 2)]
    [InlineData(typeof(DelayedCrazyPercussionLoader), "Crazy Percurssion", 2)]
    [InlineData(typeof(DelayedDoubleLoader), "Double", 2)]
    [InlineData(typeof(DelayedFireLoader), "Fire", 2)]
    [InlineData(typeof(DelayedFreezerLoader), "Freezer", 2)]
    [InlineData(typeof(DelayedFunkLoader), "Funk", 2.5f)]
    [InlineData(typeof(DelayedGreenLoader), "Green", 2.5f)]
    [InlineData(typeof(DelayedMelloLoader), "Mello", 2)]
    [InlineData(typeof(DelayedOneLoader), "One", 2)]
    [InlineData(typeof(DelayedPercussionLoader), "Percurssion", 2.5f)]
    [InlineData(typeof(DelayedPlayerLoader), "Player", 2)]
    [InlineData(typeof(DelayedSaturatedLoader), "Saturated", 2.5f)]
    [InlineData(typeof(DelayedThunderLoader), "Thunder", 2.5f)]
    [InlineData(typeof(DelayedWickyLoader), "Wicky", 2.5f)]
    [InlineData(typeof(DelayedWindLoader), "Wind", 2)]
    [InlineData(typeof(DistantPianoSplash), "Piano Distant", 2)]
    [InlineData(typeof(DistantSceneLoader), "Distant", 2)]
    [InlineData(typeof(FastLoader), "Fast", 2)]
    [InlineData(typeof(FlamencoLoader), "Flamenco", 2)]
    [InlineData(typeof(GrandPianoSplash), "Piano Grand", 2)]
    [InlineData(typeof(GrandSceneLoader), "Grand", 2)]
    [InlineData(typeof(HarmonicPianoSplash), "Piano Harmonic", 2)]
    [InlineData(typeof(HarmonicSceneLoader), "Harmonic", 2)]
    [InlineData(typeof(LittlePianoSplash), "Piano Little", 2)]
    [InlineData(typeof(LittleSceneLoader), "Little", 2)]
    [InlineData(typeof(LowLoader), "Low", 2)]
    [InlineData(typeof(MellowLoader), "Mellow", 2)]
    [InlineData(typeof(AcousticLoader), "Acoustic", 2)]
    [InlineData(typeof(AmbientPianoLoader), "Ambient Piano", 2)]
    [InlineData(typeof(BellPianoLoader), "Bell Piano", 2)]
    [InlineData(typeof(CageLoader), "Cage", 2)]
    [InlineData(typeof(DistantLoader), "Distant", 2)]
    [InlineData(typeof(GrandLoader), "Grand", 2)]
    [InlineData(typeof(HarmonicLoader), "Harmonic", 2)]
    [InlineData(typeof(LittleLoader), "Little", 2)]
    [InlineData(typeof(MutePLoader), "MuteP", 2)]
    [InlineData(typeof(StringPLoader), "StringP", 2)]
    [InlineData(typeof(MoonLightLoader), "MoonLight", 2)]
    [InlineData(typeof(MuteLoader), "Mute", 2)]
    [InlineData(typeof(MutePSceneLoader), "MuteP", 2)]
    [InlineData(typeof(MutePianoSplash), "Piano Mute", 2)]
    [InlineData(typeof(NewNylonLoader), "New Nylon", 2)]
    [InlineData(typeof(NoiseLoader), "Noise", 2)]
    [InlineData(typeof(NylonConcertLoader), "Nylon Concert", 2)]
    [InlineData(typeof(OldNylonLoader), "Old Nylon", 2)]
    [InlineData(typeof(PanFluteLoader), "Pan Flute", 2)]
    [InlineData(typeof(SitarLoader), "Sitar", 2)]
    [InlineData(typeof(StandardSplash), "StandartS", 2)]
    [InlineData(typeof(StandartLoader), "Standart", 2)]
    [InlineData(typeof(StandartOLoader), "StandartO", 2)]
    [InlineData(typeof(StandartOcLoader), "StandartOc", 2)]
    [InlineData(typeof(StringLoader), "String", 2)]
    [InlineData(typeof(StringPSceneLoader), "StringP", 2)]
    [InlineData(typeof(StringPianoSplash), "Piano String", 2)]
    [InlineData(typeof(WideLoader), "Wide", 2)]
    public void A_transition_screen_loads_its_scene_at_its_time_and_not_before(Type script, string scene, float seconds) =>
        LoadsAfter(script, scene, seconds);

    [Fact]
    public void The_title_shows_at_x_0_then_slides_to_x_5_after_a_tenth_of_a_second()
    {
        var slide = (TypeSlide)Wire(Add<TypeSlide>());
        // The first frame leaves the wired texture at x 0, with z set to 0.25.
        Player.Frame(0);
        Assert.Equal(new Vector3(0, 0, 0.25f), slide.Type.transform.position);
        // The comparison is exact, so x must be exactly 5 once 0.1 s has passed, with z unchanged.
        Player.Frame(0.1f);
        Assert.Equal(new Vector3(5, 0, 0.25f), slide.Type.transform.position);
    }
}
