/*
 * Checks Ana's saving and loading through Easy Save, using data.dat for settings and datb.dat for
 * level progress in the temporary folder that ortak set up. Deleting both files makes loading fall
 * back to defaults and write the files again. Saving, zeroing the fields and loading must bring
 * every value back. Files written by hand with a single key must be treated like missing ones.
 * Tests that change progress clear it again with SetClr and SetLevClr.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Settings and progress saved and loaded through Easy Save.
/// </summary>
public class kayit_test
{
    public kayit_test()
    {
        ortak.Hazirla();
    }

    /// <summary>
    /// Both save files are removed directly from persistentDataPath so the next load finds neither
    /// of them.
    /// </summary>
    static void Sil()
    {
        File.Delete(Path.Combine(Application.persistentDataPath, "data.dat"));
        File.Delete(Path.Combine(Application.persistentDataPath, "datb.dat"));
    }

    [Fact]
    public void FirstRunGivesDefaultsAndSavesThem()
    {
        Sil();
        Ana.set_sound = 0.9f;
        Ana.set_tempo = 4;
        Ana.levs[5].stars = 3;
        // With no files, InitData must overwrite the values set just above with defaults: sound
        // 0.5, music 0.25, tempo 2, language 0, no stars, and only level 0 open. It must also
        // create both files and log the clearing event.
        Ana.InitData();
        Assert.Equal(0.5f, Ana.set_sound);
        Assert.Equal(0.25f, Ana.set_music);
        Assert.Equal(2, Ana.set_tempo);
        Assert.Equal(0, Ana.set_dil);
        Assert.Equal(0, Ana.levs[5].stars);
        Assert.False(Ana.levs[0].lock_b);
        Assert.True(Ana.levs[1].lock_b);
        Assert.Equal(0u, Ana.lev_i);
        Assert.True(ES2.Exists("data.dat"));
        Assert.True(ES2.Exists("datb.dat"));
        Assert.Contains("Category_init/Action_clrset/" + SystemInfo.deviceModel, SA_Singleton<AndroidGoogleAnalytics>.Instance.events);
    }

    [Fact]
    public void SettingsAndProgressComeBackAsSaved()
    {
        Ana.set_sound = 0.7f;
        Ana.set_dil = 1;
        Ana.set_tempo = 3;
        Ana.select_gold = 12;
        Ana.SaveSet();
        Ana.last_lev_no = 4;
        Ana.levs[2].stars = 3;
        Ana.levs[2].rekor_puan = 1234;
        Ana.SaveLevs();

        Ana.set_sound = 0f;
        Ana.set_dil = 0;
        Ana.set_tempo = 0;
        Ana.select_gold = 0;
        Ana.last_lev_no = 0;
        Ana.levs[2].stars = 0;
        Ana.levs[2].rekor_puan = 0;
        Ana.InitData();
        Assert.Equal(0.7f, Ana.set_sound);
        // The saved language is checked through the language field rather than set_dil.
        Assert.Equal(1, Ana.language);
        Assert.Equal(3, Ana.set_tempo);
        Assert.Equal(12, Ana.select_gold);
        // The saved last_lev_no of 4 must come back as the current level lev_i.
        Assert.Equal(4u, Ana.lev_i);
        Assert.Equal(3, Ana.levs[2].stars);
        Assert.Equal(1234u, Ana.levs[2].rekor_puan);
        // Every level up to the last one reached is open.
        Assert.False(Ana.levs[4].lock_b);
        Assert.True(Ana.levs[5].lock_b);

        // The settings and level progress changed here are cleared for the tests that follow.
        Ana.SetClr();
        Ana.SetLevClr();
    }

    [Fact]
    public void SaveLeviKeepsTheOtherLevelsAndSavesTheLastLevel()
    {
        Ana.SetLevClr();
        Ana.levs[5].stars = 3;
        Ana.SaveLevs();
        Ana.lev_i = 7;
        Ana.levs[7].stars = 2;
        Ana.levs[7].rekor_puan = 900;
        // SaveLevi must store level 7 without losing level 5, which only SaveLevs wrote. A second
        // call for level 39, the last of the forty, must keep level 7.
        Ana.SaveLevi();
        Ana.lev_i = 39;
        Ana.levs[39].stars = 1;
        Ana.SaveLevi();

        Ana.levs[5].stars = 0;
        Ana.levs[7].stars = 0;
        Ana.levs[7].rekor_puan = 0;
        Ana.levs[39].stars = 0;
        Ana.InitLev();
        Assert.Equal(3, Ana.levs[5].stars);
        Assert.Equal(2, Ana.levs[7].stars);
        Assert.Equal(900u, Ana.levs[7].rekor_puan);
        Assert.Equal(1, Ana.levs[39].stars);
        Ana.SetLevClr();
    }

    [Fact]
    public void AMissingKeyFallsBackToDefaults()
    {
        Sil();
        // Each file holds only one of its keys. Loading must then reject the whole file, so even
        // the stored set_sound of 0.9 and last_lev_no of 6 give way to 0.5 and 0, and level 3
        // loses its stars.
        using (ES2Writer w = ES2Writer.Create("data.dat"))
        {
            w.Write(0.9f, "set_sound");
            w.Save();
        }
        using (ES2Writer w = ES2Writer.Create("datb.dat"))
        {
            w.Write(6u, "last_lev_no");
            w.Save();
        }
        Ana.levs[3].stars = 2;
        Ana.InitSet();
        Ana.InitLev();
        Assert.Equal(0.5f, Ana.set_sound);
        Assert.Equal(0u, Ana.last_lev_no);
        Assert.Equal(0, Ana.levs[3].stars);
        Assert.True(Ana.levs[1].lock_b);
    }
}
