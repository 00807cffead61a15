/*
 * Tests player control by feeding keys, button presses and tilt through Input and EngineLoop, then
 * reading back the player's position, heading and Ana.m_aaaa. Each test starts from ortak.Oyna(0),
 * and Konum and Yon read the position and y rotation of Ana.aaaa. Every test works on static state
 * in Ana, so some tests reset the flags they set before they return.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Player control: keys, tilt, the run and turn buttons, walking back, jumping and the paw.
/// </summary>
public class oyuncu_test
{
    public oyuncu_test()
    {
        // xUnit creates a new instance for every Fact, so this call runs before each test.
        ortak.Oyna(0);
    }

    static Vector3 Konum()
    {
        return Ana.aaaa.transform.position;
    }

    static float Yon()
    {
        // eulerAngles.y lies in [0, 360), so a left turn past zero would wrap around; the tests
        // stay near 180.
        return Ana.aaaa.transform.rotation.eulerAngles.y;
    }

    [Fact]
    public void RunKeyAndRunButtonRunForwardWhileHeld()
    {
        // Facing 180, forward is toward -Z.
        float z0 = Konum().z;
        Input.keys.Add("up");
        EngineLoop.Frames(30);
        Input.keys.Clear();
        Assert.Equal(2u, Ana.m_aaaa);
        Assert.True(Konum().z < z0 - 5f);
        // One frame with no key is enough for m_aaaa to fall back to 0.
        EngineLoop.Frame();
        Assert.Equal(0u, Ana.m_aaaa);

        GameObject kos = GameObject.Find("Button_run");
        z0 = Konum().z;
        kos.SendMessage("OnPress", true);
        EngineLoop.Frames(30);
        Assert.Equal(2u, Ana.m_aaaa);
        Assert.True(Konum().z < z0 - 5f);
        kos.SendMessage("OnPress", false);
        EngineLoop.Frame();
        // z0 is taken one frame after release, so the check covers only the next ten frames and
        // shows no drift.
        z0 = Konum().z;
        EngineLoop.Frames(10);
        Assert.Equal(0u, Ana.m_aaaa);
        Assert.Equal(z0, Konum().z, 3);
    }

    [Fact]
    public void TurnButtonsAndTiltTurnThePlayer()
    {
        GameObject sag = GameObject.Find("Button_right"), sol = GameObject.Find("Button_left");
        sag.SendMessage("OnPress", true);
        EngineLoop.Frames(10);
        sag.SendMessage("OnPress", false);
        // 2.2 degrees × 0.7 a frame at 60 frames a second.
        Assert.InRange(Yon(), 195.3f, 195.5f);
        Assert.Equal(10u, Ana.m_aaaa);
        // Five frames with no button show that the heading holds after release.
        EngineLoop.Frames(5);
        Assert.InRange(Yon(), 195.3f, 195.5f);
        sol.SendMessage("OnPress", true);
        EngineLoop.Frames(10);
        sol.SendMessage("OnPress", false);
        // Ten frames to the left take back the same 15.4 degrees.
        Assert.InRange(Yon(), 179.9f, 180.1f);

        // Tilt 0.3 at the middle sensor setting turns floor(0.3 × 20) × 0.3 × 0.7 = 1.26 a frame.
        Ana.set_sensor = 0.5f;
        Input.acceleration = new Vector3(0.3f, 0f, 0f);
        EngineLoop.Frames(10);
        Input.acceleration = Vector3.zero;
        // Ten frames of 1.26 add 12.6, so 180 becomes 192.6.
        Assert.InRange(Yon(), 192.5f, 192.7f);

        // Under one whole step, -0.4 here, a tilt to the left is dropped as one to the right is.
        Input.acceleration = new Vector3(-0.02f, 0f, 0f);
        EngineLoop.Frames(10);
        Input.acceleration = Vector3.zero;
        // -0.02 × 20 gives -0.4, which is under one whole step, so the heading stays at 192.6.
        Assert.InRange(Yon(), 192.5f, 192.7f);
    }

    [Fact]
    public void DownKeyWalksBackEvenWithRunHeld()
    {
        float z0 = Konum().z;
        Input.keys.Add("down");
        // Both keys are held, yet the player ends up moving backward.
        Input.keys.Add("up");
        EngineLoop.Frames(30);
        Input.keys.Clear();
        Assert.Equal(1u, Ana.m_aaaa);
        // Facing 180, walking back moves toward +Z.
        Assert.True(Konum().z > z0 + 1.5f);
    }

    [Fact]
    public void JumpRisesAndLands()
    {
        // Five frames first let the player settle before y0 is taken.
        EngineLoop.Frames(5);
        float y0 = Konum().y;
        Input.keys.Add("z");
        EngineLoop.Frame();
        Input.keys.Clear();
        Assert.Equal(5u, Ana.m_aaaa);
        EngineLoop.Frames(9);
        Assert.True(Konum().y > y0 + 0.2f);
        EngineLoop.Frames(120);
        Vector3 p = Konum();
        // After 130 frames the player is back within 0.2 above TerH at its own x and z.
        Assert.InRange(p.y - Ana.TerH(p.x, p.z), -0.01f, 0.2f);
    }

    [Fact]
    public void NoJumpAndNoRunHighAboveTheGround()
    {
        Vector3 p = Konum();
        Ana.aaaa.transform.position = new Vector3(p.x, Ana.TerH(p.x, p.z) + 10f, p.z);
        Input.keys.Add("z");
        Input.keys.Add("up");
        EngineLoop.Frame();
        Input.keys.Clear();
        Assert.Equal(2u, Ana.m_aaaa);
        // Even with up held, z does not change in that frame.
        Assert.Equal(p.z, Konum().z, 3);
    }

    [Fact]
    public void SnakeDeathHidesThePlayer()
    {
        Renderer r = Ana.aaaa.GetComponentInChildren<Renderer>();
        Ana.snake_die = true;
        EngineLoop.Frame();
        Assert.False(r.enabled);
        Ana.aaaa.SendMessage("Imp");
        // The renderer is turned back on so that later tests start with it visible.
        r.enabled = true;
    }

    [Fact]
    public void PlayerIsKeptInsideTheWorld()
    {
        Ana.aaaa.transform.position = new Vector3(800f, -50f, -900f);
        EngineLoop.Frame();
        Vector3 p = Konum();
        // An x of 800 and a z of -900 are held one unit inside THLIM, and y is raised from below
        // the ground.
        Assert.Equal(Ana.THLIM - 1, p.x);
        Assert.Equal(-Ana.THLIM + 1, p.z);
        Assert.True(p.y > Ana.TerH(p.x, p.z) - 0.5f);
    }

    [Fact]
    public void PawPlaysAndStrikesTheAttacker()
    {
        // The sound is stopped first, so isPlaying shows that the key started it.
        Ana.as_fly.Stop();
        Input.keys.Add("x");
        EngineLoop.Frame();
        Input.keys.Clear();
        Assert.Equal(4u, Ana.m_aaaa);
        Assert.True(Ana.as_fly.isPlaying);

        // Refused in the first 0.45 s of an incoming attack.
        Ana.m_aaaa = 0;
        Ana.saldiri_var_b = true;
        Ana.darbe_c = 0.1f;
        Ana.aaaa.SendMessage("BtPaw");
        // A darbe_c of 0.1 is under 0.45, so m_aaaa stays 0.
        Assert.Equal(0u, Ana.m_aaaa);

        // Later it throws the attacker up and away, and plays only when the blood is not playing yet.
        GameObject saldiran = Ana.av07_a[9];
        // Velocity is zeroed, so a positive y afterward comes from the paw.
        saldiran.GetComponent<Rigidbody>().velocity = Vector3.zero;
        Ana.saldiran_go = saldiran;
        Ana.darbe_c = 0.5f;
        Ana.aaaa.SendMessage("BtPaw");
        Assert.Equal(4u, Ana.m_aaaa);
        Assert.True(saldiran.GetComponent<Rigidbody>().velocity.y > 0f);
        Assert.True(Ana.bloodEff_ps.isPlaying);
        Ana.as_fly.Stop();
        Ana.aaaa.SendMessage("BtPaw");
        // The blood is already playing, so this press leaves as_fly stopped.
        Assert.False(Ana.as_fly.isPlaying);
        // The shared attack state is cleared for the tests that follow.
        Ana.saldiri_var_b = false;
        Ana.saldiran_go = null;
    }
}
