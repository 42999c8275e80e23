/*
 * Layout tests. They check how a texture inset is scaled to the screen, how the tile row hides
 * when the menu rises, how a follower copies a target, and how the camera's near plane is tilted.
 * Each test builds only the objects it needs and reads positions or matrices after one frame.
 */
using UnityEngine;
using Xunit;

public class LayoutTests : Host
{
    [Fact]
    public void A_texture_inset_authored_for_1280_by_752_is_scaled_to_the_screen_with_integer_maths()
    {
        // This screen differs from the 1280 by 752 that Host sets, so that scaling is visible.
        Screen.width = 2048;
        Screen.height = 1536;
        var texture = Add<GUITexture>();
        texture.pixelInset = new Rect { x = 320, y = 100, width = 640, height = 200 };
        // Adding the scaler rescales the inset at once; no frame runs before the check.
        texture.gameObject.AddComponent<GuiTextureScaler>();
        // Worked numbers: x 320·2048/1280 = 512 and width 640·2048/1280 = 1024. For y,
        // 100·1536/752 = 204.26, truncated to 204. For height, 200·1536/752 = 408.5, truncated to
        // 408.
        Assert.Equal(new Rect { x = 512, y = 204, width = 1024, height = 408 }, texture.pixelInset);
    }

    [Fact]
    public void The_tile_row_leaves_the_screen_while_the_menu_is_raised()
    {
        var row = (TileRowLayout)Wire(Add<TileRowLayout>());
        // Menu is wired like the other textures and still sits at the origin, so the row is shown
        // at y 0.265.
        Player.Frame(0);
        Assert.Equal(new Vector3(0.198f, 0.265f, 1), row.textura1.transform.position);
        Assert.Equal(new Vector3(0.725f, 0.265f, 1), row.textura9.transform.position);
        // Raising the menu to y 0.34 drops the row to y -6 while x and z keep their values.
        row.Menu.transform.position = new Vector3(0, 0.34f, 0);
        Player.Frame(0);
        Assert.Equal(new Vector3(0.198f, -6, 1), row.textura1.transform.position);
        Assert.Equal(new Vector3(0.725f, -6, 1), row.textura9.transform.position);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void A_follower_copies_the_target_position_and_its_forward_only_when_facing_forward(bool faceForward)
    {
        Transform target = new GameObject("target").transform;
        target.position = new Vector3(1, 2, 3);
        // A 90° turn about y points the target's forward along +x; an unturned follower faces +z.
        target.rotation = Quaternion.Euler(0, 90, 0);
        var follower = Add<FollowTransform>();
        follower.targetTransform = target;
        follower.faceForward = faceForward;
        Player.Frame(0);
        Assert.Equal(target.position, follower.transform.position);
        Vector3 forward = follower.transform.forward;
        // Four decimal places absorb float error from the rotation.
        Assert.Equal(faceForward ? 1 : 0, forward.x, 4);
        Assert.Equal(faceForward ? 0 : 1, forward.z, 4);
    }

    [Fact]
    public void The_oblique_near_plane_passes_through_the_horizontal_plane_of_the_screen()
    {
        Camera camera = MainCamera(new Vector3(0, 2, -10));
        var oblique = camera.gameObject.AddComponent<ObliqueNear>();
        oblique.plane = new GameObject("plane").transform;
        oblique.plane.position = new Vector3(0, 0.5f, 0);
        Player.Frame(0);
        Vector3 onPlane = camera.worldToCameraMatrix.MultiplyPoint(new Vector3(3, 0.5f, 5));
        Vector4 clip = camera.projectionMatrix * new Vector4(onPlane.x, onPlane.y, onPlane.z, 1);
        // In clip space the near plane is where z = -w, so z + w near 0 puts the point on the
        // tilted near plane.
        Assert.InRange(clip.z + clip.w, -0.001f, 0.001f);
    }
}
