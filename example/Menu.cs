/*
 * Runs the skin menu's Start and prints each field's shown state, then steps the track through one
 * second of Update calls, printing its emission colour.
 */
#:project ../src
// Plays the engine's part for both scripts.
using System.Reflection;
using UnityEngine;

// Throws unless the first argument is an integer.
if (args.Length > 0)
    PlayerPrefs.SetInt("Glow_Player_Skin", int.Parse(args[0]));

GameObject menu = new GameObject();
SkinManager skins = menu.AddComponent<SkinManager>();
FieldInfo[] fields = typeof(SkinManager).GetFields();
// Each fresh GameObject starts shown.
foreach (FieldInfo field in fields)
    field.SetValue(skins, new GameObject());
menu.SendMessage("Start");
foreach (FieldInfo field in fields)
    Console.WriteLine($"{field.Name} shown: {((GameObject)field.GetValue(skins)!).activeSelf}");

GameObject track = new GameObject();
track.AddComponent<Renderer>();
TrackEmissionChange pulse = track.AddComponent<TrackEmissionChange>();
pulse.mat = new Material();
track.SendMessage("Start");
for (int frame = 0; frame <= 8; frame++)
{
    // Eight steps: 0, 0.125, up to 1.000.
    Time.time = frame / 8f;
    track.SendMessage("Update");
    Console.WriteLine($"{Time.time:0.000} s: {pulse.mat.GetColor("_EmissionColor")}");
}
