using UnityEngine;
using UnityEngine.UI;
using ZalnoRel;

namespace ZalnoRel
{
    public partial class MImageSetter
    {
    }
}
