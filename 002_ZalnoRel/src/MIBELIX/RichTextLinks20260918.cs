using System.Collections;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using ZalnoRel;

namespace MIBELIX
{
    /// <summary>
    /// Link fixes for UIRichText. Reindex recounts each link's vertex range on the text that is drawn
    /// (rich-text tags draw nothing, a quad draws one character), in place of the estimate made while
    /// building it. RebuildBoxes gives a box that a single vertex left without size the height of
    /// one line, so the link can still be clicked.
    /// </summary>
    public static class RichTextLinks20260918
    {
        private static readonly FieldInfo hrefInfosField = typeof(UIRichText).GetField("_hrefInfos", BindingFlags.Instance | BindingFlags.NonPublic);

        private static IList hrefInfos(UIRichText text)
        {
            return hrefInfosField == null ? null : hrefInfosField.GetValue(text) as IList;
        }

        private static object get(object o, string name)
        {
            FieldInfo f = o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return f == null ? null : f.GetValue(o);
        }

        private static void set(object o, string name, object value)
        {
            FieldInfo f = o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (f != null) f.SetValue(o, value);
        }

        public static string Reindex(UIRichText text, string output)
        {
            IList infos = hrefInfos(text);
            if (infos == null || infos.Count == 0 || string.IsNullOrEmpty(output)) return output;
            // Drawn characters of output, in order.
            var drawn = new System.Text.StringBuilder(output.Length);
            for (int i = 0; i < output.Length; i++)
            {
                char c = output[i];
                if (c == '<')
                {
                    int close = output.IndexOf('>', i);
                    if (close > i)
                    {
                        if (string.CompareOrdinal(output, i + 1, "quad", 0, 4) == 0) drawn.Append('\u25a1');
                        i = close;
                        continue;
                    }
                }
                drawn.Append(c);
            }
            string visible = drawn.ToString();
            int from = 0;
            for (int i = 0; i < infos.Count; i++)
            {
                object info = infos[i];
                string value = get(info, "hrefValue") as string;
                if (string.IsNullOrEmpty(value)) continue;
                int at = visible.IndexOf(value, from, System.StringComparison.Ordinal);
                if (at < 0) continue;
                from = at + value.Length;
                // Item and guild links were measured on generated text by FixChatItemLinks.
                string name = get(info, "hrefname") as string ?? "";
                if (name.StartsWith("ItemInfoLink|", System.StringComparison.Ordinal) || name.StartsWith("GuildAgree|", System.StringComparison.Ordinal)) continue;
                set(info, "startIndex", at * 4);
                set(info, "endIndex", (at + value.Length - 1) * 4 + 3);
            }
            return output;
        }

        public static void RebuildBoxes(UIRichText text, VertexHelper toFill)
        {
            IList infos = hrefInfos(text);
            if (infos == null) return;
            float line = Mathf.Max(1f, text.fontSize);
            for (int i = 0; i < infos.Count; i++)
            {
                var boxes = get(infos[i], "boxes") as System.Collections.Generic.List<Rect>;
                if (boxes == null) continue;
                for (int b = 0; b < boxes.Count; b++)
                {
                    Rect r = boxes[b];
                    if (r.height < 1f) { r.yMin -= line * 0.5f; r.height = line; }
                    if (r.width < 1f) { r.xMin -= line * 0.25f; r.width = line * 0.5f; }
                    boxes[b] = r;
                }
            }
        }
    }
}
