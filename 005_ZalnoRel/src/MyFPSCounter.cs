using UnityEngine;

/// <summary>
/// Counts the frames drawn and works out the frames per second over each half second.
/// </summary>
public class MyFPSCounter : MonoBehaviour
{
    private const float Interval = 0.5f;

    private int _frames;
    private float _time;

    public float FPS { get; private set; }

    void Update()
    {
        _frames++;
        _time += Time.unscaledDeltaTime;
        if (_time >= Interval)
        {
            FPS = _frames / _time;
            _frames = 0;
            _time = 0f;
        }
    }
}
