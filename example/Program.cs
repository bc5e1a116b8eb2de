/*
 * Drives the scripts without an engine: it builds the objects, wires their fields and clips, and
 * sends Start once. It then reads each input line as press, hold N or release with an optional
 * name. For each line it sets the shared Input flags, runs that many Update rounds and prints the
 * resulting state.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// Plays the engine's part: builds the scene, then runs frames from the commands on standard input.
var poloska = new GameObject("poloska");
var print = new GameObject("finger");
var button = new GameObject("reset");
var panel = new GameObject("panel");
var a = new GameObject("a");
var gay = new GameObject("gay");
gay.SetActive(false);

var clips = panel.AddComponent<Animation>().clips;
clips["kek"] = new Vector2(0, 0);
clips["2"] = new Vector2(0, 1273);
var text = panel.AddComponent<Text>();
panel.transform.localPosition = new Vector2(0, -1273);

var scan = poloska.AddComponent<anima>();
scan.panel = panel;
poloska.transform.position = new Vector2(0, 5.5f);
print.AddComponent<finger>().a = a;
var verdict = print.AddComponent<test>();
verdict.panel = panel;
verdict.text = text;
verdict.gay = gay;
// A missing first argument gives false; text other than true or false makes bool.Parse throw.
verdict.pidor = args.Length > 0 && bool.Parse(args[0]);
button.AddComponent<reset>().panel = panel;

var scripts = new[] { poloska, print, button };
foreach (var o in scripts) o.SendMessage("Start");
Time.deltaTime = 0.02f;

string line;
while ((line = Console.ReadLine()) != null)
{
    var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (w.Length == 0 || w[0] is not ("press" or "hold" or "release")) continue;
    // hold 5 runs five Update rounds; press and release run one, and hold without a count throws.
    int n = w[0] == "hold" ? int.Parse(w[1]) : 1;
    Input.down = w[0] == "press";
    Input.up = w[0] == "release";
    Input.held = !Input.up;
    for (int i = 0; i < n; i++)
        foreach (var o in scripts) o.SendMessage("Update");
    // Clicks go only to an active object found by name, after this line's frames have run.
    if (Input.up && w.Length > 1) GameObject.Find(w[1])?.SendMessage("OnMouseUpAsButton");
    Console.WriteLine($"poloska {poloska.transform.position.y} k {scan.k} panel {panel.transform.localPosition.y} text \"{text.text}\" a {a.activeSelf} gay {gay.activeSelf}");
}
