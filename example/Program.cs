// The start: plays the engine's part. Arguments: quality level, trail's target height.
using System;
using UnityEngine;

// The quality level comes from the first argument and the trail's target height from the second;
// both parse calls throw if the argument is missing or not a number.
QualitySettings.level = int.Parse(args[0]);
var camera = new GameObject();
var vignetting = camera.AddComponent<Vignetting>();
var bloom = camera.AddComponent<Bloom>();
// Both effects start off, so after Start their flags show only what the quality level turned on.
vignetting.enabled = bloom.enabled = false;
camera.AddComponent<PostProcessingSettings>();
var lamp = new GameObject();
var light = lamp.AddComponent<Light>();
lamp.AddComponent<LightFlicker>();
var trail = new GameObject();
trail.AddComponent<MoveTrail>().targetPos = new Vector3(0, float.Parse(args[1]), 0);
GameObject[] scene = [camera, lamp, trail];
// Start runs on every component of each object, in scene order, before any Update.
foreach (var obj in scene) obj.SendMessage("Start");
trail.SendMessage("OnDrawGizmos");
Console.WriteLine($"Vignetting on: {vignetting.enabled}, Bloom on: {bloom.enabled}");
// The clock is driven by hand at a fixed 60 steps per second, so six frames cover a tenth of a
// second.
Time.deltaTime = 1 / 60f;
for (int frame = 1; frame <= 6; frame++)
{
    Time.time += Time.deltaTime;
    foreach (var obj in scene)
        if (Time.time <= obj.destroyTime)
            obj.SendMessage("Update");
    Console.WriteLine($"Frame {frame}: light {light.intensity}, trail {trail.transform.position}, destroyed: {trail.destroyTime <= Time.time}");
}
