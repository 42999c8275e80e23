/*
 * Tests for the exit, quit and rating dialogs. Each test adds the dialog script, and Wire gives
 * every texture field its own 30-pixel texture. A first frame lets the script place itself, then a
 * held escape key or a Press over one texture drives it. The checks cover texture positions, the
 * quit flag, the loaded level and the last opened address. Several checks span two frames because
 * the action lands only on the frame after the press.
 */
using System;
using UnityEngine;
using Xunit;

public class DialogTests : Host
{
    [Fact]
    public void The_exit_dialog_starts_below_the_screen_and_rises_while_escape_is_held()
    {
        // The cast is needed because Wire returns a plain MonoBehaviour, and the assertions read
        // the dialog's own fields.
        var dialog = (Desplegar)Wire(Add<Desplegar>());
        // This first frame runs with no key held, so the dialog takes its hidden pose.
        Player.Frame(0);
        // GUITexture positions are in viewport units, so y -3 is well below the visible 0 to 1
        // range.
        Assert.Equal(new Vector3(0.35f, -3, 6), dialog.textura.transform.position);
        Assert.Equal(new Vector3(0.5125f, -3, 7), dialog.No.transform.position);
        // The key stays held for later frames, and a single frame is enough to reach the raised
        // pose.
        Input.SetKey("escape", true);
        Player.Frame(0);
        Assert.Equal(new Vector3(0.35f, 0.35f, 6), dialog.textura.transform.position);
        Assert.Equal(new Vector3(0.359f, 0.365f, 7), dialog.Si.transform.position);
    }

    [Theory]
    [InlineData(typeof(Volver), "texturaNo")]
    [InlineData(typeof(ExitDialog), "NoButton")]
    public void No_hides_the_dialog(Type script, string no)
    {
        var dialog = Wire(Add(script));
        Player.Frame(0);
        Press(Field<GUITexture>(dialog, no));
        // A further frame with the button up lets the check pass whether the script hides on the
        // pressed frame or on the one after.
        Player.Frame(0);
        Assert.Equal(-3, Field<GUITexture>(dialog, "texturaSi").transform.position.y);
    }

    /// <summary>
    /// atOnce tells whether quitting happens within the pressed frame itself. ConfirmQuitPanel
    /// quits through its NoButton field.
    /// </summary>
    [Theory]
    [InlineData(typeof(QuitDialog), "YesButton", false)]
    [InlineData(typeof(ConfirmQuitPanel), "NoButton", false)]
    [InlineData(typeof(Salir), "textura", true)]
    public void A_quit_button_quits(Type script, string button, bool atOnce)
    {
        var dialog = Wire(Add(script));
        Player.Frame(0);
        Press(Field<GUITexture>(dialog, button));
        Assert.Equal(atOnce, Application.hasQuit);
        Player.Frame(0);
        // One more frame after the press is enough for every script in the table to have quit.
        Assert.True(Application.hasQuit);
    }

    [Fact]
    public void Yes_on_the_confirm_menu_either_loads_the_rating_screen_or_quits()
    {
        var menu = (ConfirmExitMenu)Wire(Add<ConfirmExitMenu>());
        Player.Frame(0);
        Press(menu.YesButton);
        // Two booleans being unequal means exactly one holds: the menu either quits or loads
        // Valorar, never both and never neither.
        Assert.NotEqual(Application.hasQuit, Application.loadedLevelName == "Valorar");
    }

    [Fact]
    public void Yes_on_the_rate_panel_opens_the_store_page_then_quits()
    {
        var panel = (RateOrExitPanel)Wire(Add<RateOrExitPanel>());
        Player.Frame(0);
        Press(panel.YesButton);
        // The press alone does not quit; opening the page and quitting both show after the next
        // frame.
        Assert.False(Application.hasQuit);
        Player.Frame(0);
        Assert.StartsWith("https://play.google.com/store/apps/details", Application.lastOpenedURL);
        Assert.True(Application.hasQuit);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void The_rating_screen_opens_the_store_page_only_when_rated_and_quits(bool rated)
    {
        // Valorar gets no Wire, and its flag is set before its first frame runs.
        Add<Valorar>().IsRated = rated;
        Player.Frame(0);
        // A rated run expects some page to have been opened; an unrated run expects no address at
        // all.
        Assert.Equal(rated, Application.lastOpenedURL != null);
        Assert.True(Application.hasQuit);
    }
}
