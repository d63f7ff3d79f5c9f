/*
 * Keeps this object's Canvas and MeshRenderer sorting order a fixed step above the nearest Canvas
 * found from its parent upward, recomputed whenever the object is enabled or is reparented while
 * active.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class CanvasSortingOrderConfig : MonoBehaviour
    {
        // 附加的排序顺序
        public int AdditionalSortingOrder = 1;

        private void OnEnable()
        {
            _setCanvasSortingOrder();
        }

        private void OnTransformParentChanged()
        {
            // Skipped while inactive because OnEnable recomputes the order once the object becomes
            // active again.
            if (!this.gameObject.activeInHierarchy)
            {
                return;
            }

            _setCanvasSortingOrder();
        }

        private void _setCanvasSortingOrder()
        {
            var parentTransform = this.transform.parent;
            if (parentTransform == null)
            {
                return;
            }
            // The search starts at the parent so that this object's own Canvas is never picked as
            // the reference.
            var parentCanvas = parentTransform.GetComponentInParent<Canvas>();
            if (parentCanvas == null)
            {
                return;
            }
            int parentSortingOrder = parentCanvas.sortingOrder;
            // Example: a parent order of 10 with AdditionalSortingOrder 1 gives 11.
            int selfSortingOrder = parentSortingOrder + AdditionalSortingOrder;
            var uiCanvas = GetComponent<Canvas>();
            if (uiCanvas)
            {
                // Without override a nested Canvas takes its order from the parent and ignores its
                // own sortingOrder.
                uiCanvas.overrideSorting = true;
                if (uiCanvas.sortingOrder != selfSortingOrder)
                {
                    uiCanvas.sortingOrder = selfSortingOrder;
                }
            }

            var meshRenderer = GetComponent<MeshRenderer>();
            if (meshRenderer)
            {
                if (meshRenderer.sortingOrder != selfSortingOrder)
                    meshRenderer.sortingOrder = selfSortingOrder;
            }
        }
    }
}
