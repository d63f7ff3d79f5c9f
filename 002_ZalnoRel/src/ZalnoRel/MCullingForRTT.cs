/*
 * Attached to a receiving renderer, this forwards its visibility changes to the MRenderToTexture
 * in _Source. Only the main camera counts. Attach reuses an existing component instead of adding a
 * second.
 */
using UnityEngine;
namespace ZalnoRel
{
    public class MCullingForRTT : MonoBehaviour
    {
        public MRenderToTexture _Source { get; set; }
        private Camera mainCamera;
        private bool isVisible;

        public static MCullingForRTT Attach(GameObject go)
        {
            MCullingForRTT _cr = go.GetComponent<MCullingForRTT>();
            if (!_cr)
            {
                _cr = go.AddComponent<MCullingForRTT>();
            }

            return _cr;
        }

        private void OnBecameVisible()
        {
            if (!mainCamera)
                mainCamera = Camera.main;

            // Visibility reported while another camera is rendering is ignored.
            if (_Source && Camera.current == mainCamera)
            {
                _Source.OnReceiverVisible();
                isVisible = true;
            }
        }

        private void OnBecameInvisible()
        {
            // Only a receiver that reported visible reports invisible, which keeps the source's
            // count balanced.
            if (_Source && isVisible)
            {
                _Source.OnReceiverInvisible();
                isVisible = false;
            }
        }
    }
}
