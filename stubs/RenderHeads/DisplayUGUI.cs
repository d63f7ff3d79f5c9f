// Stand-in for AVPro Video's uGUI display (RenderHeads.Media.AVProVideo.DisplayUGUI): shows its player's frame, or its default texture when there is none.
using UnityEngine;
using UnityEngine.UI;

namespace RenderHeads.Media.AVProVideo
{
    public class DisplayUGUI : MaskableGraphic
    {
        public MediaPlayer _mediaPlayer;
        public Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);
        public bool _setNativeSize;
        public ScaleMode _scaleMode = ScaleMode.ScaleToFit;
        public bool _noDefaultDisplay = true;
        public bool _displayInEditor = true;
        public Texture _defaultTexture;

        public MediaPlayer CurrentMediaPlayer { get { return _mediaPlayer; } set { _mediaPlayer = value; } }
        public Rect uvRect { get { return m_UVRect; } set { m_UVRect = value; } }

        // No frame is ever decoded, so only the default texture can be shown.
        public override Texture mainTexture { get { return _noDefaultDisplay ? null : _defaultTexture; } }

        public bool HasValidTexture() { return false; }

        public override void SetNativeSize()
        {
            var tex = mainTexture;
            if (tex != null) rectTransform.sizeDelta = new Vector2(tex.width * uvRect.width, tex.height * uvRect.height);
        }
    }
}
