using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ZalnoRel;

namespace ZalnoRel
{
    public partial class MGraphicRaycaster : GraphicRaycaster
    {
    }
}
