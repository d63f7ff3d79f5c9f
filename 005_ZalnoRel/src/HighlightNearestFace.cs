/*
 * Generates a ProBuilder plane sized by travel and aims the main camera at it. Each frame it
 * wanders this object over the plane by Perlin noise, paints the face whose vertex-averaged center
 * is nearest blue, and resets the previous one to white.
 */
using UnityEngine;
using ProBuilder2.Common;

public class HighlightNearestFace : MonoBehaviour
{

	public float travel = 50f;
	public float speed = .2f;

	pb_Object target;
	pb_Face nearest = null;

	// Use this for initialization
	void Start()
	{
		target = pb_ShapeGenerator.PlaneGenerator(travel, travel, 25, 25, Axis.Up, false);
		target.SetFaceMaterial(target.faces, pb_Constant.DefaultMaterial);
		// Offset by half of travel, giving (25, 0, 25) for travel 50, the middle of the 0 to 50
		// range the noise position spans.
		target.transform.position = new Vector3(travel * .5f, 0, travel * .5f);
		target.ToMesh();
		target.Refresh();

		Camera cam = Camera.main;
		cam.transform.position = new Vector3(25, 40, 0);
		cam.transform.localRotation = Quaternion.Euler(new Vector3(65, 0, 0));
	}

	// Update is called once per frame
	void Update()
	{
		float time = Time.time * speed;
		// Each noise sample lies roughly in 0 to 1 and is scaled by travel. The +1 offset gives z
		// a different noise path from x.
		Vector3 pos =  new Vector3(Mathf.PerlinNoise(time, time) * travel, 2, Mathf.PerlinNoise(time + 1, time + 1) * travel);
		transform.position = pos;

		if(target == null)
		{
			Debug.LogWarning("Missing the ProBuilder Mesh target!");
			return;
		}

		// Converted to the plane's local space because FaceCenter averages local vertex positions.
		Vector3 lp = target.transform.InverseTransformPoint(transform.position);

		if(nearest != null)
			target.SetFaceColor(nearest, Color.white);

		int len = target.faces.Length;
		float min = float.PositiveInfinity;
		nearest = target.faces[0];

		for(int i = 0; i < len; i++)
		{
			float d = Vector3.Distance(lp, FaceCenter(target, target.faces[i]));
			if( d < min)
			{
				min = d;
				nearest = target.faces[i];
			}
		}

		target.SetFaceColor(nearest, Color.blue);
		target.RefreshColors();
	}

	Vector3 FaceCenter(pb_Object pb, pb_Face face)
	{
		Vector3[] v = pb.vertices;
		Vector3 c = Vector3.zero;

		foreach(int i in face.distinctIndices)
		{
			c.x += v[i].x;
			c.y += v[i].y;
			c.z += v[i].z;
		}

		// Averaged over distinct indices so a vertex shared by two triangles of the face counts
		// once.
		float div = (float)face.distinctIndices.Length;

		c.x /= div;
		c.y /= div;
		c.z /= div;

		return c;
	}
}
