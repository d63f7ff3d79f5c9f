/*
 * A sprite component tied to a ParticleSystem; its ApplySprite override does nothing.
 */
using UnityEngine;

[AddComponentMenu("Particle Altas/Particle Sprite")]
[RequireComponent(typeof(ParticleSystem))]
public class ParticleSprite : BaseSprite
{
	protected override void ApplySprite()
	{
	}
}
