// The start, in the Unity player's part: it sets up the scene and plays it from typed lines.
using System;
using System.Linq;
using UnityEngine;

new GameObject("Torch", typeof(Globals), typeof(tourchlistener));
var button = new GameObject("FlashButton", typeof(Power), typeof(tk2dSpriteAnimator));
var animator = (tk2dSpriteAnimator)button.GetComponent(typeof(tk2dSpriteAnimator));
new GameObject("Music", typeof(PlayMusic));
new GameObject("Ads", typeof(adtime));
var fullad = new GameObject("fullad", typeof(KillAd));
// Taken out of the scene so it serves only as the asset that Instantiate copies; each copy is
// named fullad(Clone) and is counted below.
GameObject.scene.Remove(fullad);
Resources.assets["Sprites/fullad"] = fullad;

string line;
while (!Application.quit && (line = Console.ReadLine()) != null)
{
    if (line == "tap")
    {
        button.SendMessage("OnMouseDown");
    }
    if (line == "back")
    {
        // Frame clears the key at its end, so scripts see it during one frame only.
        Input.pressed = KeyCode.Escape;
    }
    int.TryParse(line, out var seconds);
    // Any line that is not a number, such as tap, leaves seconds at 0 and runs one 0.1 s frame,
    // while 3 runs 30 frames, or three seconds.
    for (var frame = 0; frame < Math.Max(1, seconds * 10); frame++)
    {
        MonoBehaviour.Frame(0.1f);
    }
    var flash = CodX.Android.AndroidCommons.flashOn ? "on" : "off";
    var ads = GameObject.scene.Count(o => o.name == "fullad(Clone)");
    Console.WriteLine($"{Time.time:F1}s: flash {flash}, button {animator.clip ?? "none"}, ads {ads}");
}
