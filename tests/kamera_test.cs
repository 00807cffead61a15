/*
 * Runs frames with keys held or fields set, then checks where Ana.play_cam ends up in the trailing
 * view, the paw view parented to the player, and the first-person view. It also checks that the
 * joystick's rotation is clamped to limits that grow with the chosen dinosaur. Held keys are
 * cleared right after their frames, so no input leaks into later tests.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The camera following the player, and the joystick clamp.
/// </summary>
public class kamera_test
{
    public kamera_test()
    {
        ortak.Hazirla();
    }

    [Fact]
    public void CameraFollowsBehindAndAboveThePlayer()
    {
        Ana.set_cam = 0;
        ortak.Oyna(0);
        // "up" is held for 120 frames and the camera is then checked against ranges rather than
        // exact values.
        Input.keys.Add("up");
        EngineLoop.Frames(120);
        Input.keys.Clear();
        Vector3 p = Ana.aaaa.transform.position, c = Ana.play_cam.transform.position;
        Assert.Null(Ana.play_cam.transform.parent);
        // Facing 180, behind is toward +Z.
        Assert.Equal(p.x, c.x, 2);
        Assert.InRange(c.z - p.z, 14f, 25f);
        Assert.InRange(c.y - p.y, 8f, 12f);
        Assert.InRange(Ana.play_cam.transform.rotation.eulerAngles.y, 179f, 181f);
    }

    [Fact]
    public void PawViewRidesWithThePlayer()
    {
        Ana.set_cam = 1;
        ortak.Oyna(0);
        // With camera setting 1 and m_aaaa 4, one frame must parent the camera at local (0, 12,
        // -12). Setting both back to 0 and running one more frame must unparent it again.
        Ana.m_aaaa = 4;
        EngineLoop.Frame();
        Assert.Same(Ana.aaaa.transform, Ana.play_cam.transform.parent);
        Vector3 l = Ana.play_cam.transform.localPosition;
        Assert.Equal(12f, l.y, 3);
        Assert.Equal(-12f, l.z, 3);
        Ana.set_cam = 0;
        Ana.m_aaaa = 0;
        EngineLoop.Frame();
        Assert.Null(Ana.play_cam.transform.parent);
    }

    [Fact]
    public void FirstPersonViewSitsAtTheHeadAndKeepsThePlayersPitch()
    {
        ortak.Oyna(0);
        // Holding "f" for 30 frames must turn on the first-person view.
        Input.keys.Add("f");
        EngineLoop.Frames(30);
        Input.keys.Clear();
        Assert.True(Ana.fps_b);
        Vector3 p = Ana.aaaa.transform.position, c = Ana.play_cam.transform.position;
        // 2.4 up and 2.25 forward of the smallest dinosaur, which faces toward -Z.
        Assert.Equal(p.x, c.x, 3);
        Assert.Equal(p.y + 2.4f, c.y, 3);
        Assert.Equal(p.z - 2.25f, c.z, 3);
        // Aci180 maps the pitch into a half turn, so a read-back of 0 or one just under 360 both
        // compare as about 0.
        Assert.Equal(0f, Ana.Aci180(Ana.play_cam.transform.rotation.eulerAngles.x), 2);
    }

    [Fact]
    public void JoystickTiltIsClamped()
    {
        Transform joy = Ana.joy_go.transform;
        Ana.select_i = 0;
        // With the smallest dinosaur the tilt of 20 on X is cut to 9, and -10 on Y to -3, which
        // reads as 357. The roll of 7 on Z is removed.
        joy.rotation = Quaternion.Euler(20f, -10f, 7f);
        EngineLoop.Frame();
        Assert.Equal(9f, Ana.joy_x, 3);
        Assert.Equal(357f, Ana.joy_y, 3);
        Assert.Equal(0f, joy.rotation.eulerAngles.z, 3);
        // The largest dinosaur may tilt 1.4 times as far.
        Ana.select_i = 3;
        // 9 × 1.4 = 12.6 and 3 × 1.4 = 4.2. So -20 on X is cut to -12.6, which reads as 347.4, and
        // 10 on Y is cut to 4.2.
        joy.rotation = Quaternion.Euler(-20f, 10f, 0f);
        EngineLoop.Frame();
        Assert.Equal(360f - 12.6f, Ana.joy_x, 2);
        Assert.Equal(4.2f, Ana.joy_y, 2);
    }
}
