/*
 * Frames a model's "HeadPortrait" child with an orthographic camera every frame and saves the
 * camera's RenderTexture as a PNG. Update calls Init, which finds the object once and caches it,
 * then squares its BoxCollider and places the camera. ExportPngFile relies on Init having
 * succeeded, because it names the file after _model.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class HeadPortraitEditor : MonoBehaviour
{
    public Camera _camera;
    public RenderTexture _rt;
    public RawImage _image;
    public string path = "";
    
    GameObject _model;
    GameObject _headPortrait;
    bool Init()
    {
        // Runs the search only until it succeeds; until then Update returns early every frame.
        if (!_headPortrait)
        {
            _headPortrait = GameObject.Find("HeadPortrait");
            if (!_headPortrait)
            {
                return false;
            }

            _model = _headPortrait.transform.parent.gameObject;

            var anima = _model.GetComponent<Animator>();
            if (anima != null)
            {
                // Update(0) applies the Idle pose at once, so the first framed image is not in a
                // default pose.
                anima.Play("Idle");
                anima.Update(0);
            }
        }

        return true;
    }

    // Update is called once per frame

    void Update ()
    {
        if (!Init())
        {
            return;
        }

        var box = _headPortrait.GetComponent<BoxCollider>();
        if (!box)
        {
            return;
        }

        var width = (box.size.x);

        // Makes the collider square with the x size, and the ortho size follows that width with a
        // floor of 0.01.
        box.size = new Vector3(width, width, 1);
        _camera.orthographicSize = Mathf.Max(width, 0.01f);
        _camera.transform.forward = -_headPortrait.transform.forward;
        // Places the camera two units in front of the portrait, facing back toward it.
        _camera.transform.position = _model.transform.position + box.center + 2 * _headPortrait.transform.forward;
    }

    public void ExportPngFile()
    {
        // Saves the active RenderTexture so it can be restored after reading pixels from _rt.
        var lastRT = RenderTexture.active;
        Texture2D map = new Texture2D(_rt.width, _rt.height);
        RenderTexture.active = _rt;
        map.ReadPixels(new Rect(0, 0, _rt.width, _rt.height), 0, 0);
        map.Apply();
        File.WriteAllBytes(Path.Combine(path, _model.name + ".png"), map.EncodeToPNG());
        RenderTexture.active = lastRT;
    }
}
