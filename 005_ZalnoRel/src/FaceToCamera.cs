using UnityEngine;

/// <summary>
/// Turns its object the same way as the main camera each frame, so a flat effect or label is
/// always seen face on.
/// </summary>
public class FaceToCamera : MonoBehaviour
{
    void LateUpdate()
    {
        Camera cam = Camera.main;
        if (cam != null)
        {
            transform.rotation = cam.transform.rotation;
        }
    }
}
