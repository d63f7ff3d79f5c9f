/*
 * Sets the text of a GameObject's TMP_Text component, or logs an error naming the object when that
 * component is missing.
 */
using UnityEngine;
using TMPro;
using MoonCommonLib;

namespace ZalnoRel
{
    public static class TextMeshProHelper
    {
        public static void SetTextMeshLab(GameObject go, string str)
        {
            var tmp = go.GetComponent<TMP_Text>();
            if (tmp)
            {
                tmp.text = str;
            }
            else
            {
                MDebug.singleton.AddErrorLogF("nonexist TMP_Text on this gameObject, name={0}", go.name);
            }
        }
    }
}
