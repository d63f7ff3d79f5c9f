using UnityEngine;

/// <summary>
/// Points the objects prepared in FaceToCameraObjPrepareData on the same object (or, without it,
/// this object) at the main camera's position each frame.
/// </summary>
public class FaceToCameraObj : MonoBehaviour
{
    private FaceToCameraObjPrepareData _data;

    void Awake()
    {
        _data = GetComponent<FaceToCameraObjPrepareData>();
    }

    void LateUpdate()
    {
        Camera cam = Camera.main;
        if (cam == null)
            return;
        Vector3 camPos = cam.transform.position;
        if (_data == null || _data.objs == null)
        {
            transform.LookAt(camPos);
            return;
        }
        foreach (Transform obj in _data.objs)
        {
            if (obj != null)
                obj.LookAt(camPos);
        }
    }
}
