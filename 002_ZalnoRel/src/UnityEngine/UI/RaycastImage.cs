namespace UnityEngine.UI
{
    /// <summary>An invisible graphic: it draws nothing but takes raycasts, so an empty area can be clicked or dragged.</summary>
    public class RaycastImage : MaskableGraphic
    {
        protected override void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
        }
    }
}
