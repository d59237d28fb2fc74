/*
 * Each frame, pulses the emission colour of the assigned material as a brightened white.
 */
using UnityEngine;

public class TrackEmissionChange : MonoBehaviour
{
    public Material mat;
    float emission;
    public float changeSpeed = 4;
    public float highestEmission = 2;


    void Start()
    {
        Renderer rend = GetComponent<Renderer>();
    }

    void Update()
    {
        // PingPong bounces between 0 and highestEmission. With the defaults, at time 0.75 the
        // input is 3, which folds back to 1.
        emission = Mathf.PingPong(Time.time * changeSpeed, highestEmission);

        //emission code
        Color baseColor = Color.white;

        Color finalColor = baseColor * Mathf.LinearToGammaSpace(emission);
        mat.SetColor("_EmissionColor", finalColor);
    }

}
