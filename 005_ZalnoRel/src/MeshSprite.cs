/*
 * Shows one atlas cell on a MeshRenderer by remapping the UVs of a private copy of the assigned
 * mesh, and can also tint that copy's vertex colours. SetMesh makes the copy. ApplySpriteToMesh
 * writes its UVs and gives it to the MeshFilter, and ModifyMeshColor tints it. Awake and
 * ApplySprite call these in that order, because the later steps need the copy to exist. The
 * assigned mesh is only read.
 */
using System;
using UnityEngine;

[AddComponentMenu("Particle Altas/Mesh Sprite")]
[ExecuteInEditMode]
[RequireComponent(typeof(MeshRenderer))]
[RequireComponent(typeof(MeshFilter))]
public class MeshSprite : BaseSprite
{
	[Tooltip("Shouldn't Change This in Runtime")]
	public bool tintColor = true;

	public Mesh mesh;

	public Color color = Color.white / 2f;

	[NonSerialized]
	private Mesh m_meshInstance;

	[NonSerialized]
	private float m_spriteAnimeTime;

	[NonSerialized]
	private MeshFilter m_meshFilter;

	[NonSerialized]
	private MeshRenderer m_meshRenderer;

	[NonSerialized]
	private Color m_color;

	/// <summary>
	/// Source vertex colours, captured by SetMesh only while tintColor is on; every tint multiplies
	/// these.
	/// </summary>
	private Color[] m_orgColor;

	private Color[] m_setColor;

	public void SetMesh(Mesh setMesh)
	{
		this.mesh = setMesh;
		if (this.tintColor && setMesh != null)
		{
			this.m_orgColor = setMesh.colors;
		}
		if (this.m_meshInstance != null)
		{
			this.DestroyMesh(this.m_meshInstance);
		}
		// The old copy is destroyed first, so only one instance is live. A null mesh leaves no
		// copy, and the later steps then skip.
		this.m_meshInstance = ((!(this.mesh != null)) ? null : UnityEngine.Object.Instantiate<Mesh>(this.mesh));
	}

	private void Awake()
	{
		this.m_meshFilter = base.GetComponent<MeshFilter>();
		this.m_meshRenderer = base.GetComponent<MeshRenderer>();
		this.m_color = this.color;
		this.SetMesh(this.mesh);
		this.ApplySpriteToMesh();
		if (this.tintColor)
		{
			this.ModifyMeshColor();
		}
	}

	private void OnDestroy()
	{
		if (this.m_meshInstance != null)
		{
			this.DestroyMesh(this.m_meshInstance);
		}
	}

	protected override void Update()
	{
		// m_color holds the last applied tint, so colours are rebuilt only when color changes, not
		// every frame.
		if (this.m_color != this.color)
		{
			this.m_color = this.color;
			if (this.tintColor)
			{
				this.ModifyMeshColor();
			}
		}
	}

	private void ApplySpriteToMesh()
	{
		if (this.atlas == null)
		{
			return;
		}
		this.spriteData = this.atlas.GetSpriteData(this.spriteName);
		if (this.spriteData == null)
		{
			return;
		}
		if (this.mesh == null)
		{
			return;
		}
		if (this.m_meshRenderer != null)
		{
			this.m_meshRenderer.sharedMaterial = this.atlas.material;
		}
		if (this.m_meshFilter != null && this.m_meshInstance != null)
		{
			// The frame comes from the fraction m_spriteAnimeTime: with 4 frames and 0.5, this is
			// frame 2.
			int frame = (int)((float)this.spriteData.frameCount * this.m_spriteAnimeTime);
			Rect uvrect = this.spriteData.GetUVRect(frame);
			Vector2[] uv = this.mesh.uv;
			for (int i = 0; i < uv.Length; i++)
			{
				// Source UVs are read as 0..1 positions inside the cell, so u 0.5 in a cell
				// spanning u 0.25..0.5 becomes 0.375.
				uv[i] = Rect.NormalizedToPoint(uvrect, uv[i]);
			}
			this.m_meshInstance.uv = uv;
			this.m_meshFilter.sharedMesh = this.m_meshInstance;
		}
	}

	private void ModifyMeshColor()
	{
		if (this.m_meshFilter != null && this.m_meshInstance != null)
		{
			this.m_setColor = new Color[this.m_meshInstance.vertexCount];
			// Each vertex that has a source colour gets that colour times the tint. The next loop
			// gives the remaining vertices the plain tint, so a mesh with no colours is tinted
			// flat.
			for (int i = 0; i < Mathf.Min(this.m_orgColor.Length, this.m_setColor.Length); i++)
			{
				this.m_setColor[i] = this.m_orgColor[i] * this.m_color;
			}
			for (int j = this.m_orgColor.Length; j < this.m_setColor.Length; j++)
			{
				this.m_setColor[j] = this.m_color;
			}
			this.m_meshInstance.colors = this.m_setColor;
		}
	}

	private void DestroyMesh(Mesh mesh)
	{
		// Object.Destroy is deferred and meant for play mode, so edit mode destroys the copy
		// immediately.
		if (Application.isPlaying)
		{
			UnityEngine.Object.Destroy(mesh);
		}
		else
		{
			UnityEngine.Object.DestroyImmediate(mesh);
		}
	}

	protected override void ApplySprite()
	{
		this.m_meshFilter = base.GetComponent<MeshFilter>();
		this.m_meshRenderer = base.GetComponent<MeshRenderer>();
		// With no mesh assigned, adopts whatever the filter currently shows, unless that is this
		// component's own copy.
		if (this.m_meshFilter != null && this.mesh == null && this.m_meshFilter.sharedMesh != this.m_meshInstance)
		{
			this.SetMesh(this.m_meshFilter.sharedMesh);
		}
		else
		{
			this.SetMesh(this.mesh);
		}
		this.ApplySpriteToMesh();
		if (this.tintColor)
		{
			this.ModifyMeshColor();
		}
	}
}
