using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// While enabled, draws the renderers under its object through a command buffer on the main
/// camera after the transparent objects, instead of in the normal render queue.
/// </summary>
public class PushToCommandBuffer : MonoBehaviour
{
    private CommandBuffer _buffer;
    private Camera _cam;

    void OnEnable()
    {
        _cam = Camera.main;
        if (_cam == null)
            return;
        _buffer = new CommandBuffer { name = name };
        foreach (Renderer renderer in GetComponentsInChildren<Renderer>())
        {
            renderer.enabled = false;
            _buffer.DrawRenderer(renderer, renderer.sharedMaterial);
        }
        _cam.AddCommandBuffer(CameraEvent.AfterForwardAlpha, _buffer);
    }

    void OnDisable()
    {
        if (_buffer == null)
            return;
        if (_cam != null)
            _cam.RemoveCommandBuffer(CameraEvent.AfterForwardAlpha, _buffer);
        _buffer.Dispose();
        _buffer = null;
        foreach (Renderer renderer in GetComponentsInChildren<Renderer>())
        {
            renderer.enabled = true;
        }
    }
}
