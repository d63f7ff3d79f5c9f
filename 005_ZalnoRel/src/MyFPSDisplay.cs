using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the frames per second of the MyFPSCounter on its object in the Text on its object.
/// </summary>
[RequireComponent(typeof(MyFPSCounter))]
public class MyFPSDisplay : MonoBehaviour
{
    private MyFPSCounter _counter;
    private Text _text;

    void Awake()
    {
        _counter = GetComponent<MyFPSCounter>();
        _text = GetComponent<Text>();
    }

    void Update()
    {
        if (_counter != null && _text != null)
        {
            _text.text = Mathf.RoundToInt(_counter.FPS) + " FPS";
        }
    }
}
