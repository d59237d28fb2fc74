#:package xunit.v3@3.2.2
#:project ../src
using System.Reflection;
using UnityEngine;
using Xunit;

public class SkinManagerTests
{
    /// <summary>
    /// Gives every public field a fresh shown GameObject, runs Start and returns each field's shown
    /// flag.
    /// </summary>
    static bool[] ShownBalls()
    {
        GameObject menu = new GameObject();
        SkinManager skins = menu.AddComponent<SkinManager>();
        FieldInfo[] fields = typeof(SkinManager).GetFields();
        foreach (FieldInfo field in fields)
            field.SetValue(skins, new GameObject());
        menu.SendMessage("Start");
        return fields.Select(field => ((GameObject)field.GetValue(skins)!).activeSelf).ToArray();
    }

    [Theory, InlineData(1), InlineData(2), InlineData(3), InlineData(4), InlineData(5)]
    public void SavedSkinShowsOnlyItsBall(int skin)
    {
        PlayerPrefs.SetInt("Glow_Player_Skin", skin);
        // Expects the flag at index skin-1 alone true; skin 3 gives false, false, true, false,
        // false.
        Assert.Equal(Enumerable.Range(1, 5).Select(ball => ball == skin), ShownBalls());
    }

    [Fact]
    public void UnsavedSkinLeavesBallsAsCreated()
    {
        // Zero is what GetInt returns for an absent key.
        PlayerPrefs.SetInt("Glow_Player_Skin", 0); // as never saved
        Assert.DoesNotContain(false, ShownBalls());
    }
}

public class TrackEmissionChangeTests
{
    [Theory, InlineData(0f, 0f), InlineData(0.25f, 1f), InlineData(1f, 0f)]
    public void UpdatePulsesEmissionColor(float time, float level)
    {
        GameObject track = new GameObject();
        TrackEmissionChange pulse = track.AddComponent<TrackEmissionChange>();
        pulse.mat = new Material();
        track.SendMessage("Start");
        Time.time = time;
        track.SendMessage("Update");
        // All four channels, alpha included, must equal the level.
        Assert.Equal(new Color(level, level, level, level), pulse.mat.GetColor("_EmissionColor"));
    }
}
