// Stands in for the Unity engine (UnityEngine.Sprite, SpriteRenderer, UnityEngine.Sprites.DataUtility).
using System;

namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; }
        public Vector4 border { get; private set; }
        /// <summary>
        /// Bounds are always centred on the origin in this stub, so the pivot has no effect. In
        /// Unity, a sprite's bounds are placed relative to its pivot.
        /// </summary>
        public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0f)); } }
        public bool packed { get { return false; } }
        public Vector2[] vertices { get { return new[] { new Vector2(0, 0), new Vector2(0, rect.height), new Vector2(rect.width, rect.height), new Vector2(rect.width, 0) }; } }
        public ushort[] triangles { get { return new ushort[] { 0, 1, 2, 2, 3, 0 }; } }
        public Vector2[] uv { get { return new[] { new Vector2(0, 0), new Vector2(0, 1), new Vector2(1, 1), new Vector2(1, 0) }; } }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
        {
            return new Sprite { texture = texture, rect = rect, pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height), pixelsPerUnit = pixelsPerUnit, border = border, name = texture != null ? texture.name : "" };
        }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType) { return Create(texture, rect, pivot, pixelsPerUnit, extrude, meshType, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude) { return Create(texture, rect, pivot, pixelsPerUnit, extrude, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) { return Create(texture, rect, pivot, pixelsPerUnit, 0, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return Create(texture, rect, pivot, 100f, 0, SpriteMeshType.Tight, Vector4.zero); }
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public Vector2 size { get; set; }
    }
}

namespace UnityEngine.Sprites
{
    public sealed class DataUtility
    {
        /// <summary>
        /// Both UV getters return the full 0 to 1 square whatever sprite is passed. Unity computes
        /// them from the sprite's rectangle within its texture, and the inner UV also takes the
        /// border into account.
        /// </summary>
        public static Vector4 GetInnerUV(Sprite sprite) { return new Vector4(0, 0, 1, 1); }
        public static Vector4 GetOuterUV(Sprite sprite) { return new Vector4(0, 0, 1, 1); }
    }
}
