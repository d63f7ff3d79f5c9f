
namespace ZalnoRel
{
    /// <summary>Pooled argument lighting (show) or clearing a photo of a photo-wall group.</summary>
    public class MPhotoWallHighLightArgs : IEventArg
    {
        public string groupId;
        public string photoName;
        public bool show;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            var o = MEventPool<MPhotoWallHighLightArgs>.GetEvent();
            o.groupId = groupId;
            o.photoName = photoName;
            o.show = show;
            return o;
        }

        public void Recycle()
        {
            groupId = null;
            photoName = null;
            show = false;
            MEventPool<MPhotoWallHighLightArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
            // Lua passes the group, the photo and the flag in that order.
            if (param == null) return;
            if (param.Length > 0) groupId = param[0] as string;
            if (param.Length > 1) photoName = param[1] as string;
            if (param.Length > 2 && param[2] is bool) show = (bool)param[2];
        }
    }
}
