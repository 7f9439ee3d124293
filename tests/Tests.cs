/*
 * Tests drive components the way the engine would: they build GameObjects, add components, send
 * Start, Update and OnDrawGizmos through SendMessage and move the static clock themselves. Time,
 * QualitySettings and Console output are static, so every test shares them and sets what its
 * assertions depend on.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void LightFlickersBetweenMinAndMax()
    {
        var lamp = new GameObject();
        var light = lamp.AddComponent<Light>();
        lamp.AddComponent<LightFlicker>();
        lamp.SendMessage("Start");
        lamp.SendMessage("Update");
        float first = light.intensity;
        // A whole second passes before the second Update, and the intensity is expected to change
        // and stay within 1.2 to 2.
        Time.time += 1;
        lamp.SendMessage("Update");
        Assert.InRange(light.intensity, 1.2f, 2);
        Assert.NotEqual(first, light.intensity);
    }

    [Fact]
    public void TrailMovesUpToItsTarget()
    {
        var obj = new GameObject();
        var trail = obj.AddComponent<MoveTrail>();
        var log = new System.IO.StringWriter();
        // Console output stays captured for the rest of the process, since it is never restored.
        System.Console.SetOut(log);
        Time.time = 0;
        Time.deltaTime = 0.1f;
        obj.SendMessage("Update");
        // With the default target, nothing may be drawn, because the log must end up holding only
        // the line for the 50-high target.
        obj.SendMessage("OnDrawGizmos");
        trail.targetPos = new Vector3(0, 50, 0);
        obj.SendMessage("OnDrawGizmos");
        Assert.Equal("DrawSphere <0, 50, 0> 0.1", log.ToString().Trim());
        obj.SendMessage("Update");
        obj.SendMessage("Update");
        // One Update with the zero target and two with the 50-high target, at 0.1 seconds each,
        // are expected to leave Y at 46.
        Assert.Equal(46, obj.transform.position.Y, 3);
        // A destroy time of 1 is Time.time 0 plus one second, so the object is due for destruction
        // a second later.
        Assert.Equal(1, obj.destroyTime);
        obj.SendMessage("Update");
        // Destroy keeps the smaller time, so a later zero-delay call lowers it from 1 to 0.
        Assert.Equal(0, obj.destroyTime);
    }

    [Theory]
    [InlineData(0, false, false)]
    [InlineData(1, true, false)]
    [InlineData(2, true, true)]
    public void QualityLevelTurnsEffectsOn(int level, bool vignettingOn, bool bloomOn)
    {
        var camera = new GameObject();
        var vignetting = camera.AddComponent<Vignetting>();
        var bloom = camera.AddComponent<Bloom>();
        // Effects start disabled so only Start can turn them on; in the rows above, level 0
        // enables none, level 1 enables vignetting and level 2 enables both.
        vignetting.enabled = bloom.enabled = false;
        camera.AddComponent<PostProcessingSettings>();
        QualitySettings.level = level;
        camera.SendMessage("Start");
        Assert.Equal((vignettingOn, bloomOn), (vignetting.enabled, bloom.enabled));
    }
}
