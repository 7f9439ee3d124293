/*
 * Flickers the attached Light's intensity between min and max using Perlin noise scrolled over
 * time.
 */
using UnityEngine;

[RequireComponent(typeof(Light))]
public class LightFlicker : MonoBehaviour {

    private float random;

    public float min = 1.2f;
    public float max = 2;

    void Start () {
        // A random noise row keeps several lights from flickering in sync.
        random = Random.Range(0.0f, 65535.0f);
    }

    void Update () {
        float noise = Mathf.PerlinNoise(random, Time.time * 5);
        GetComponent<Light>().intensity = Mathf.Lerp(min, max, noise);
    }
}
