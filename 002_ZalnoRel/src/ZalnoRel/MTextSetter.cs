/*
 * Swaps the font of a UI Text for a shared Font loaded from "UI/Font/<name>.ttf" and restores the
 * font recorded by Init. No separate field tracks the loaded font: whatever font the Text shows,
 * if it is not the original, is treated as a loaded asset and released when it is replaced or
 * reset.
 */
using MoonCommonLib;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class MTextSetter
    {
        public Text Txt
        {
            get;
            private set;
        }

        uint _asyncFontTaskId;
        Font _orgFont;

        public void Init(Text text)
        {
            Txt=text;
            if(Txt && !Txt.IsDestroyed())
            {
                _orgFont=Txt.font;
            }
        }

        public void Uninit()
        {
            ResetText();
            Txt=null;
            _orgFont=null;
        }

        public void ResetText()
        {
            if(_asyncFontTaskId!=0)
            {
                MResLoader.singleton.CancelAsyncTask(_asyncFontTaskId);
                _asyncFontTaskId=0;
            }
            if(Txt && !Txt.IsDestroyed())
            {
                // Only a font that differs from the original is released, so the original is never
                // passed to ReleaseSharedAsset.
                if(Txt.font!=_orgFont)
                {
                    if(Txt.font)
                    {
                        MResLoader.singleton.ReleaseSharedAsset(Txt.font);
                    }
                    Txt.font=_orgFont;
                }
            }
        }

        // font为null则重置为对象初始的字体
        public void SetFontAsync(string fontName, Action<Text, Font> callback=null)
        {
            if(!Txt || Txt.IsDestroyed())
            {
                return;
            }
            if(_asyncFontTaskId!=0)
            {
                MResLoader.singleton.CancelAsyncTask(_asyncFontTaskId);
                _asyncFontTaskId=0;
            }
            // An empty name resets to the original font without calling back.
            if(string.IsNullOrEmpty(fontName))
            {
                ResetText();
                return;
            }
            _asyncFontTaskId=MResLoader.singleton.GetSharedAssetAsync<Font>("UI/Font/"+fontName, ".ttf", setFontCallback, callback);
        }
       
        void setFontCallback(UnityEngine.Object obj, object callback, uint taskId)
        {
            _asyncFontTaskId=0;
            if(!Txt || Txt.IsDestroyed())
            {
                return;
            }
            // The font shown now is released before the result is applied, and a failed load falls
            // back to the original font.
            if(Txt.font!=null && Txt.font != _orgFont)
            {
                MResLoader.singleton.ReleaseSharedAsset(Txt.font);
            }
            Font font=obj as Font;
            if(!font)
            {
                Txt.font=_orgFont;
            }
            else
            {
                // If the loader returned the original font, that reference is released and the
                // original stays shown.
                if(font==_orgFont)
                {
                    Txt.font = _orgFont;
                    MResLoader.singleton.ReleaseSharedAsset(font);
                }
                else
                {
                    Txt.font = font;
                }
            }
            (callback as Action<Text, Font>)?.Invoke(Txt, Txt.font);
        }
    }
}
