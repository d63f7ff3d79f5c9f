/*
 * Wraps a UI Image together with the token of its one pending asynchronous sprite load, so that a
 * new load request or a release cancels the earlier load and blanks the image first. A loaded
 * sprite is not applied here; it is passed to the caller's callback, which can apply it with
 * SetSprite.
 */
using UnityEngine.UI;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class ImageTokenWrap
    {
        private uint     _token;
        private Image    _img;
        private LoadSpriteCallback _on_loaded_cb;

        public ImageTokenWrap (Image img)
        {
            _img = img;
        }

        public void SetGoActive(bool active)
        {
            if (null == _img) return;
            _img.gameObject.SetActive(active);
        }
        public void SetSprite(Sprite sp, Material mat, bool enabled)
        {
            if (null == _img) return;
            _img.sprite = sp;
            _img.material = mat;
            _img.enabled = enabled;
        }

        public void SetLoadParam(string atlas, string sprite, LoadSpriteCallback onLoaded, object loadParam = null)
        {
            _on_loaded_cb = onLoaded;
            // The earlier load is cancelled before the new one starts, and the field is reset to 0
            // in between, so the token only ever tracks the latest request.
            _token = _try_cancel_async_task(_token);
            _release_raw_img (_img);

            _token = MResLoader.singleton.GetSpriteAsync(atlas, sprite, _onLoaded, loadParam);
        }

        public void _onLoaded (Sprite sp, object param)
        {
            // A token of 0 means no load is pending, so a later ReleaseImg or SetLoadParam skips
            // the loader's cancel.
            _token      = 0;
            if (null == _on_loaded_cb) return;
            _on_loaded_cb.Invoke(sp, param);
        }
        public void ReleaseImg()
        {
            _token = _try_cancel_async_task(_token);
            _release_raw_img(_img);
        }

        private void _release_raw_img(Image img)
        {
            if (null == img)
                return;
            img.enabled         = false;
            img.sprite          = null;
            img.material        = null;
        }

        private uint _try_cancel_async_task(uint id)
        {
            // Because id is unsigned, this check only matches 0, the value used for "nothing
            // pending".
            if (0 >= id) return 0;
            MResLoader.singleton.CancelAsyncTask(id);
            return 0;
        }
    }
}
