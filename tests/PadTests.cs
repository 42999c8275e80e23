/*
 * Tests for the sound pads. Pads are boxes with a collider and an audio source. Connect assigns
 * them in order to a controller's Boton1, Boton2 and further fields, and the touches fall on each
 * pad's screen point as seen through the main camera. The checks cover which sounds play or stop
 * and where a pad moves or tilts. The slot tests use textures instead of pads, and the fixed
 * pieces must return to set places every frame.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PadTests : Host
{
    static readonly Vector3 padSize = new Vector3(0.5f, 0.3f, 0.1f);

    /// <summary>The seventeen pads at their rest positions, as the pad screen lays them out.</summary>
    static GameObject[] SeventeenPads()
    {
        // Ten pads in row one and seven in row two make seventeen. These x values match the
        // PadSlot, Subtitle and Title rows of the last table.
        float[] rowOne = { -0.7f, -0.18f, 0.34f, 0.86f, 1.38f, 1.9f, 2.42f, 2.94f, 3.46f, 3.98f };
        float[] rowTwo = { -0.44f, 0.075f, 1.125f, 1.64f, 2.15f, 3.2f, 3.725f };
        // The camera stands behind the rows at z -4, roughly centred on them, so every pad shows
        // on screen.
        MainCamera(new Vector3(1.64f, 0.675f, -4));
        // Order sets the indices: row one is 0 to 9 and row two is 10 to 16. Connect wires them to
        // Boton1 to Boton17 in that order.
        GameObject[] pads = rowOne.Select(x => Pad(new Vector3(x, 0.5f, -0.2f), padSize))
            .Concat(rowTwo.Select(x => Pad(new Vector3(x, 0.85f, -0.3f), padSize))).ToArray();
        Connect(Add<PadTouchController>(), pads);
        Player.Frame(0);
        return pads;
    }

    static void Connect(MonoBehaviour controller, GameObject[] pads)
    {
        // Field names count from 1. GetField returns null for a missing name, so a controller with
        // fewer fields than pads makes this line throw.
        for (int i = 0; i < pads.Length; i++) controller.GetType().GetField("Boton" + (i + 1)).SetValue(controller, pads[i]);
    }

    [Fact]
    public void A_touch_beginning_on_a_pad_tilts_and_plays_it_and_stops_the_others()
    {
        GameObject[] pads = SeventeenPads();
        // Starting pad 1 first makes it possible to see the touch stopping another pad.
        pads[1].audio.Play();
        // Pad 11 is the second pad of row two, at x 0.075, wired as Boton12.
        Touch(OnScreen(pads[11].transform.position));
        Assert.True(pads[11].audio.isPlaying);
        Assert.False(pads[1].audio.isPlaying);
        // The touched pad keeps its x and y, and its z goes from -0.3 to -0.28.
        Assert.Equal(new Vector3(0.075f, 0.85f, -0.28f), pads[11].transform.position);
        // It is also tilted by -2° about x.
        Assert.Equal(Quaternion.Euler(-2, 0, 0), pads[11].transform.rotation);
    }

    [Fact]
    public void A_touch_that_hits_no_pad_plays_moves_and_stops_nothing()
    {
        GameObject[] pads = SeventeenPads();
        Vector3[] before = pads.Select(p => p.transform.position).ToArray();
        pads[3].audio.Play();
        // The screen point (5, 5) lies in the corner, away from the pads.
        Touch(new Vector2(5, 5));
        Assert.Equal(before, pads.Select(p => p.transform.position));
        // Only pad 3 is still playing, so a touch that misses stops nothing.
        Assert.Equal(new[] { 3 }, Enumerable.Range(0, 17).Where(i => pads[i].audio.isPlaying));
    }

    [Fact]
    public void On_eight_pads_a_beginning_touch_plays_and_moves_its_pad_and_an_ending_one_stops_the_first()
    {
        MainCamera(new Vector3(2, 0.665f, -6));
        // Four columns at x 0, 1.33, 2.66 and 4 give two pads each, at y 0 and 1.33. The stable
        // sort on y puts the bottom row at 0 to 3 and the top row at 4 to 7, so pads[5] is at
        // (1.33, 1.33).
        GameObject[] pads = new[] { 0, 1.33f, 2.66f, 4 }.SelectMany(x => new[] { new Vector3(x, 0, 0), new Vector3(x, 1.33f, 0) })
            .OrderBy(p => p.y).Select(p => Pad(p, new Vector3(1, 1, 0.05f))).ToArray();
        Connect(Add<RayCast>(), pads);
        Player.Frame(0);
        Touch(OnScreen(pads[5].transform.position));
        // The touched pad moves from z 0 to z 0.1.
        Assert.Equal(new Vector3(1.33f, 1.33f, 0.1f), pads[5].transform.position);
        Assert.True(pads[5].audio.isPlaying);
        Touch(OnScreen(pads[0].transform.position));
        Assert.True(pads[0].audio.isPlaying);
        // An Ended touch over pad 5 stops pad 0, not the pad under the touch, which keeps playing.
        Touch(OnScreen(pads[5].transform.position), TouchPhase.Ended);
        Assert.False(pads[0].audio.isPlaying);
        Assert.True(pads[5].audio.isPlaying);
    }

    [Fact]
    public void On_two_pads_a_beginning_touch_plays_and_moves_its_pad_and_an_ending_one_stops_the_second()
    {
        MainCamera(new Vector3(0.665f, 0, -6));
        // The camera's x of 0.665 lies halfway between the two pads.
        GameObject[] pads = { Pad(new Vector3(0, 0, 0), new Vector3(1, 1, 0.05f)), Pad(new Vector3(1.33f, 0, 0), new Vector3(1, 1, 0.05f)) };
        Connect(Add<RayCast1>(), pads);
        Player.Frame(0);
        Touch(OnScreen(pads[0].transform.position));
        Assert.True(pads[0].audio.isPlaying);
        Assert.Equal(new Vector3(0, 0, 0.1f), pads[0].transform.position);
        Touch(OnScreen(pads[1].transform.position));
        Assert.True(pads[1].audio.isPlaying);
        Assert.Equal(new Vector3(1.33f, 0, 0.1f), pads[1].transform.position);
        // Here the Ended touch stops pad 1, the second pad.
        Touch(OnScreen(pads[1].transform.position), TouchPhase.Ended);
        Assert.False(pads[1].audio.isPlaying);
    }

    [Theory]
    [InlineData(typeof(OriginTouchSlot), 0f, 0f)]
    [InlineData(typeof(SlotX133), 1.33f, 0f)]
    [InlineData(typeof(SlotX266), 2.66f, 0f)]
    [InlineData(typeof(SlotX266Y133), 2.66f, 1.33f)]
    [InlineData(typeof(SlotX4), 4f, 0f)]
    [InlineData(typeof(SlotX4Y133), 4f, 1.33f)]
    [InlineData(typeof(SlotXY133), 1.33f, 1.33f)]
    [InlineData(typeof(SlotY133), 0f, 1.33f)]
    public void A_touch_slot_rises_while_touched_and_sounds_on_the_touch_first_frame(Type script, float x, float y)
    {
        var slot = Wire(Add(script));
        // The sound is added after Wire, which only fills texture fields.
        AudioSource sound = slot.gameObject.AddComponent<AudioSource>();
        Vector2 texture = Centre(Field<GUITexture>(slot, "textura"));
        // The touch lands on the centre of the slot's own textura texture.
        Touch(texture);
        Assert.Equal(new Vector3(x, y, 0.1f), slot.transform.position);
        Assert.True(sound.isPlaying);
        // Stopping the sound by hand shows whether the Stationary frame would start it again.
        sound.Stop();
        Touch(texture, TouchPhase.Stationary);
        Assert.Equal(new Vector3(x, y, 0.1f), slot.transform.position);
        Assert.False(sound.isPlaying);
        // With no touches at all, the slot sinks back to z 0.
        Input.SetTouches();
        Player.Frame(0);
        Assert.Equal(new Vector3(x, y, 0), slot.transform.position);
    }

    /// <summary>
    /// Columns: the script, the place it must keep, and whether its rotation is also reset. The
    /// PadSlot, Subtitle and Title places match the pad rows above, and the Marker places match the
    /// eight-pad grid at z 0.
    /// </summary>
    [Theory]
    [InlineData(typeof(PadSlot1), 0.86f, 0.5f, -0.2f, true)]
    [InlineData(typeof(PadSlot2), 1.38f, 0.5f, -0.2f, true)]
    [InlineData(typeof(PadSlot3), 1.9f, 0.5f, -0.2f, true)]
    [InlineData(typeof(PadSlot4), 2.42f, 0.5f, -0.2f, true)]
    [InlineData(typeof(PadSlot5), 2.94f, 0.5f, -0.2f, true)]
    [InlineData(typeof(PadSlot6), 3.46f, 0.5f, -0.2f, true)]
    [InlineData(typeof(OriginMarker), 0f, 0f, 0f, false)]
    [InlineData(typeof(MarkerAtX1), 1.33f, 0f, 0f, false)]
    [InlineData(typeof(MarkerAtX1Y1), 1.33f, 1.33f, 0f, false)]
    [InlineData(typeof(MarkerAtX2), 2.66f, 0f, 0f, false)]
    [InlineData(typeof(MarkerAtX2Y1), 2.66f, 1.33f, 0f, false)]
    [InlineData(typeof(MarkerAtX3), 4f, 0f, 0f, false)]
    [InlineData(typeof(MarkerAtX3Y1), 4f, 1.33f, 0f, false)]
    [InlineData(typeof(MarkerAtY1), 0f, 1.33f, 0f, false)]
    [InlineData(typeof(SubtitleCenter), -0.18f, 0.5f, -0.2f, true)]
    [InlineData(typeof(SubtitleLeft), -0.7f, 0.5f, -0.2f, true)]
    [InlineData(typeof(SubtitleMiddle), 0.34f, 0.5f, -0.2f, true)]
    [InlineData(typeof(SubtitleRight), 3.98f, 0.5f, -0.2f, true)]
    [InlineData(typeof(TitleCenter), 1.125f, 0.85f, -0.3f, true)]
    [InlineData(typeof(TitleCenterLeft), 0.075f, 0.85f, -0.3f, true)]
    [InlineData(typeof(TitleCenterRight), 1.64f, 0.85f, -0.3f, true)]
    [InlineData(typeof(TitleLeft), -0.44f, 0.85f, -0.3f, true)]
    [InlineData(typeof(TitleRightA), 2.15f, 0.85f, -0.3f, true)]
    [InlineData(typeof(TitleRightB), 3.2f, 0.85f, -0.3f, true)]
    [InlineData(typeof(TitleRightC), 3.725f, 0.85f, -0.3f, true)]
    public void A_fixed_piece_returns_to_its_own_place_every_frame(Type script, float x, float y, float z, bool straightens)
    {
        Transform piece = Add(script).transform;
        // Moving and tilting the piece first shows that one frame puts it back.
        piece.position = new Vector3(9, 9, 9);
        piece.rotation = Quaternion.Euler(-5, 0, 0);
        Player.Frame(0);
        Assert.Equal(new Vector3(x, y, z), piece.position);
        // Pieces with straightens reset to no rotation, while the Markers keep the -5° tilt.
        Assert.Equal(straightens ? Quaternion.Euler(0, 0, 0) : Quaternion.Euler(-5, 0, 0), piece.rotation);
    }
}
