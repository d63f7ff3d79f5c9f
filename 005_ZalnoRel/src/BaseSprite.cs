using System;
using UnityEngine;

/// <summary>
/// A sprite of a ParticleAtlas shown by a component; subclasses apply it in ApplySprite.
/// </summary>
public abstract class BaseSprite : MonoBehaviour
{
	public ParticleAtlas atlas;

	public string spriteName;

	[NonSerialized]
	protected ParticleAtlas.SpriteData spriteData;

	[NonSerialized]
	private ParticleAtlas m_appliedAtlas;

	[NonSerialized]
	private string m_appliedName;

	protected abstract void ApplySprite();

	/// <summary>
	/// Applies the sprite again when the atlas or the sprite name changed since the last apply.
	/// </summary>
	protected virtual void Update()
	{
		if (this.m_appliedAtlas != this.atlas || this.m_appliedName != this.spriteName)
		{
			this.m_appliedAtlas = this.atlas;
			this.m_appliedName = this.spriteName;
			this.ApplySprite();
		}
	}
}
