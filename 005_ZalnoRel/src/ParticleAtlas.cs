/*
 * Holds an atlas texture's size, its material and its named sprite entries, and maps each entry's
 * frames to rectangles in that texture. GetSpriteData builds a name index through Init on first
 * use. Init also points each entry back at this atlas, which every size and rect member of
 * SpriteData reads. Frames sit on a grid colCount cells wide and are counted left to right, top to
 * bottom, starting from startFrame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

public class ParticleAtlas : ScriptableObject
{
	public int width;

	public int height;

	public Material material;

	public ParticleAtlas.SpriteData[] spriteDataList;

	private Dictionary<string, ParticleAtlas.SpriteData> m_spriteDataIndex;

	public Texture texture
	{
		get
		{
			return this.material.mainTexture;
		}
	}

	public ParticleAtlas.SpriteData GetSpriteData(string spriteName)
	{
		if (this.m_spriteDataIndex == null)
		{
			this.Init();
		}
		ParticleAtlas.SpriteData result;
		// An unknown name leaves result null.
		this.m_spriteDataIndex.TryGetValue(spriteName, out result);
		return result;
	}

	public void Init()
	{
		this.m_spriteDataIndex = new Dictionary<string, ParticleAtlas.SpriteData>();
		for (int i = 0; i < this.spriteDataList.Length; i++)
		{
			this.spriteDataList[i].atlas = this;
			// A duplicate name makes Add throw.
			this.m_spriteDataIndex.Add(this.spriteDataList[i].name, this.spriteDataList[i]);
		}
	}

	[Serializable]
	public class SpriteData
	{
		[HideInInspector]
		public ParticleAtlas atlas;

		public string name;

		[FormerlySerializedAs("frame")]
		public int startFrame;

		public int colCount;

		public int rowCount;

		public int frameCount = 1;

		public int col
		{
			get
			{
				return this.GetCol(0);
			}
		}

		public int row
		{
			get
			{
				return this.GetRow(0);
			}
		}

		public float width
		{
			get
			{
				return (float)this.atlas.width / (float)this.colCount;
			}
		}

		public float height
		{
			get
			{
				return (float)this.atlas.height / (float)this.rowCount;
			}
		}

		public Rect pixelRect
		{
			get
			{
				return this.GetPixelRect(0);
			}
		}

		public Rect uvRect
		{
			get
			{
				return this.GetUVRect(0);
			}
		}

		private static Rect ConvertToTexCoords(Rect rect, int width, int height)
		{
			Rect result = rect;
			result.xMin = rect.xMin / (float)width;
			result.xMax = rect.xMax / (float)width;
			// Pixel rows count down from the top while v counts up, so y is flipped: with a height
			// of 256, pixel y 0..64 becomes v 0.75..1.
			result.yMin = 1f - rect.yMax / (float)height;
			result.yMax = 1f - rect.yMin / (float)height;
			return result;
		}

		public Rect GetPixelRect(int frame)
		{
			float cellWidth = (float)this.atlas.width / (float)this.colCount;
			float cellHeight = (float)this.atlas.height / (float)this.rowCount;
			int col = this.GetCol(frame);
			int row = this.GetRow(frame);
			return Rect.MinMaxRect(cellWidth * (float)col, cellHeight * (float)row, cellWidth * (float)(col + 1), cellHeight * (float)(row + 1));
		}

		public Rect GetUVRect(int frame)
		{
			return ParticleAtlas.SpriteData.ConvertToTexCoords(this.GetPixelRect(frame), this.atlas.width, this.atlas.height);
		}

		public int GetCol(int frame)
		{
			// With startFrame 5, colCount 4 and frame 2, index 7 gives column 3 here and row 1 in
			// GetRow.
			return (this.startFrame + frame) % this.colCount;
		}

		public int GetRow(int frame)
		{
			return (this.startFrame + frame) / this.colCount;
		}
	}
}
