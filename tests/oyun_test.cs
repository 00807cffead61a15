/*
 * The constructor starts level 0 through ortak.Oyna before each test, so every case begins on a
 * freshly started level with a full energy bar. The tests call Ana's score, energy, gold and
 * level-end methods directly and check the fields they change. They also check the terrain height
 * helpers against the Terrain1 component and the angle and chance helpers with fixed inputs.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Score, energy, gold, the level-end calls, and the terrain and angle helpers.
/// </summary>
public class oyun_test
{
    public oyun_test()
    {
        ortak.Oyna(0);
    }

    [Fact]
    public void ScoreCountsOnlyInAGameAndRoundsDown()
    {
        Ana.puan = 0;
        // Adding 50 during a game must also set m5b to 1 and record 50 in m5_reg. With game_b off,
        // the second add must change nothing.
        Ana.PuanAdd(50);
        Assert.Equal(50u, Ana.puan);
        Assert.Equal(1, Ana.m5b);
        Assert.Equal(50u, Ana.m5_reg);
        Ana.game_b = false;
        Ana.PuanAdd(50);
        Assert.Equal(50u, Ana.puan);

        // PuanSub rounds down to a power of ten: 3456 becomes 1000 and 250000 becomes 100000. The
        // value 7, below 10, is left as it is.
        Ana.puan = 3456;
        Ana.PuanSub();
        Assert.Equal(1000u, Ana.puan);
        Ana.puan = 250000;
        Ana.PuanSub();
        Assert.Equal(100000u, Ana.puan);
        Ana.puan = 7;
        Ana.PuanSub();
        Assert.Equal(7u, Ana.puan);
    }

    [Fact]
    public void EnergyRunsOutIntoGameOver()
    {
        UISlider gosterge = Ana.sprite_en_aaaa.GetComponent<UISlider>();
        // From a full bar, losing 0.3 leaves 0.7, and the gauge shows the spent share, 1 - 0.7 =
        // 0.3. Adding 0.5 then stops at 1.
        Ana.EnerjiAzalt(0.3f);
        Assert.Equal(0.7f, Ana.enerji, 5);
        Assert.Equal(0.3f, gosterge.value, 5);
        Ana.EnerjiArtir(0.5f);
        Assert.Equal(1f, Ana.enerji);
        Ana.m = 0;
        // A loss larger than the remaining energy stops at 0 and must end the game. That sets m to
        // 8, stops time and fills the gauge to 1.
        Ana.EnerjiAzalt(2f);
        Assert.Equal(0f, Ana.enerji);
        Assert.Equal(8, Ana.m);
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(1f, gosterge.value);
    }

    [Fact]
    public void AnIncomingAttackCostsEnergyOnce()
    {
        // With an attack pending and a one-second hit time, 70 frames must clear the flag and take
        // 0.22 from the full bar exactly once.
        Ana.saldiri_var_b = true;
        Ana.darbe_c = 0f;
        Ana.darbe_t = 1f;
        Ana.darbe_kuvvet = new Vector3(0f, 0f, 30f);
        EngineLoop.Frames(70);
        Assert.False(Ana.saldiri_var_b);
        Assert.Equal(0.78f, Ana.enerji, 5);
    }

    [Fact]
    public void GoldIsCappedAndNeverOwed()
    {
        // 9999990 + 20 is held at the 10000000 cap, but the earned counter still adds the full 20.
        // Spending 10 from 5 stops at 0 while the spent counter adds 10.
        Ana.elmas = 9999990;
        Ana.elmas_kazanilan = 0;
        Ana.ElmasArtir(20);
        Assert.Equal(10000000u, Ana.elmas);
        Assert.Equal(20u, Ana.elmas_kazanilan);
        Ana.elmas = 5;
        Ana.elmas_harcanilan = 0;
        Ana.ElmasAzalt(10);
        Assert.Equal(0u, Ana.elmas);
        Assert.Equal(10u, Ana.elmas_harcanilan);
    }

    [Fact]
    public void LevelCompleteOnlyInAGame()
    {
        // LevelOk must do nothing while game_b is off. During a game it sets m to 7 and re_b.
        Ana.m = 0;
        Ana.game_b = false;
        Ana.LevelOk();
        Assert.Equal(0, Ana.m);
        Ana.game_b = true;
        Ana.LevelOk();
        Assert.Equal(7, Ana.m);
        Assert.True(Ana.re_b);
    }

    [Fact]
    public void TerrainHeightIsClampedToTheWorld()
    {
        Terrain t = GameObject.Find("Terrain1").GetComponent<Terrain>();
        // On Terrain1, TerH must equal the sampled height minus 75. A point at ±5000 must give the
        // same height as one at ±700, so positions are held within the world before sampling.
        Assert.Equal(-75f + t.SampleHeight(new Vector3(10f, 0f, 20f)), Ana.TerH(10f, 20f), 4);
        Assert.Equal(Ana.TerH(700f, -700f), Ana.TerH(5000f, -5000f));
        // Never below the terrain's base, though TerHLimitsiz goes there.
        float eski = t.heights[32, 32];
        // With one height sample set to -50, TerH must stop at the base of -75, while TerHLimitsiz
        // gives -75 - 50 = -125. The sample is restored afterwards.
        t.heights[32, 32] = -50f;
        Assert.Equal(-75f, Ana.TerH(0f, 0f));
        Assert.Equal(-125f, Ana.TerHLimitsiz(0f, 0f), 3);
        t.heights[32, 32] = eski;
    }

    [Fact]
    public void AnglesWrapIntoAHalfTurnAndChancesHoldTheirBounds()
    {
        // -270 becomes 90, 190 becomes -170 and 370 becomes 10. 540 gives 180 rather than -180, so
        // the range includes 180 and excludes -180. Sans must be false at a chance of 0 and true
        // above 1.
        Assert.Equal(90f, Ana.Aci180(-270f));
        Assert.Equal(-170f, Ana.Aci180(190f));
        Assert.Equal(180f, Ana.Aci180(540f));
        Assert.Equal(10f, Ana.Aci180(370f));
        Assert.False(Ana.Sans(0f));
        Assert.True(Ana.Sans(1.01f));
    }
}
