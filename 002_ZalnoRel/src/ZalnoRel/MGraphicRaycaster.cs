/*
 * Exposes the inherited protected blocking mask as a public read-write property.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ZalnoRel;

namespace ZalnoRel
{
    public partial class MGraphicRaycaster : GraphicRaycaster
    {
        public LayerMask BlockingMask { get { return m_BlockingMask; } set { m_BlockingMask = value; } }
    }
}
