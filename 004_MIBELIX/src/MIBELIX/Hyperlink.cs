using System;
using UnityEngine;

namespace MIBELIX
{
    // 卡片說明裡的超連結。
    public static class Hyperlink
    {
        /// <summary>
        /// Web addresses open in the browser; any other link is only logged.
        /// </summary>
        public static void Open(string href)
        {
            if (string.IsNullOrEmpty(href)) return;
            if (href.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || href.StartsWith("https://", StringComparison.OrdinalIgnoreCase)) Application.OpenURL(href);
            else Debug.Log("[CardBook17] link " + href);
        }
    }
}
