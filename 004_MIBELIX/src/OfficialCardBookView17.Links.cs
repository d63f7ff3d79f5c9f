using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace MIBELIX
{
    /// <summary>
    /// The members the pieces call by their older names, joined to the view's current ones.
    /// </summary>
    public sealed partial class OfficialCardBookView17 : MonoBehaviour
    {
        // The card list's scroll is the first vertical one; the predicate is built once.
        private static Func<ScrollRect, bool> cb;

        private bool showAwakeAttr { get { return awake; } set { awake = value; } }

        // The lit look of a filter choice: the sprite of the quality tabs' "ON" image.
        private Sprite selectedFilter20
        {
            get { GameObject on = Go(gameObject, "ON"); Image image = on == null ? null : on.GetComponent<Image>(); return image == null ? null : image.sprite; }
        }

        private void Close() { Send("close"); }

        private void F(string topic) { Send("help:" + topic); }

        private void Refresh()
        {
            if (combinations) { BuildSuits(); RefreshSuit(); }
            else BuildCards();
        }

        private void RefreshDetail() { RefreshCard(); }

        private void RefreshSearch() { BuildCards(); }

        private void ApplyFilter() { BuildCards(); }

        private void SelectCard(int id) { selectedCard = id; RefreshCard(); }

        // A suit member opens in the detail view, on its awakening tab when asked.
        private void openCard(int id, bool awakened)
        {
            selectedCard = id; awake = awakened;
            SetMode(false);
            RefreshCard();
        }

        // The stars of a suit row open that suit's star awards.
        private void activate(int suitId, bool preview)
        {
            selectedSuit = suitId;
            RefreshSuit();
            if (!preview) OpenStarAwards();
        }

        // Moves the collection level strip one level left or right.
        private void slideLevel(int direction, GameObject g)
        {
            int count = (state == null || state.levels == null) ? 0 : state.levels.Length;
            GameObject strip = Go(g, "FashionLevelItem_LoopScrollRect");
            ScrollRect scroll = strip == null ? null : strip.GetComponents<ScrollRect>().FirstOrDefault(s => s.horizontal);
            if (scroll == null || count < 2) return;
            scroll.horizontalNormalizedPosition = Mathf.Clamp01(scroll.horizontalNormalizedPosition + direction / (float)(count - 1));
        }

        // One attribute row of the chosen collection level: the collection bonus and the bonus when installed.
        private void DescInfo(string collection, string install)
        {
            if (modal == null) return;
            Transform content = ScrollContent(modal, "LevelAttributes_LoopScrollRect");
            GameObject prototype = Go(modal, "LevelAttribute");
            if (prototype == null) return;
            if (content.GetComponent<VerticalLayoutGroup>() == null) content.gameObject.AddComponent<VerticalLayoutGroup>();
            GameObject row = Clone(prototype, content, "OfficialLevelAttribute");
            Caption(row, string.IsNullOrEmpty(install) ? collection : collection + "／上陣：" + install);
        }

        // One label a line, 30 px apart; the content grows to hold them.
        private void Lines(RectTransform content, string[] lines)
        {
            lines = lines ?? new string[0];
            float width = content.sizeDelta.x > 0 ? content.sizeDelta.x : 400;
            for (int i = 0; i < lines.Length; i++)
            {
                Text label = OfficialLabel("OfficialLine" + i, content, lines[i], 18);
                Top(label.rectTransform, width, 28, 0, -i * 30);
            }
            content.sizeDelta = new Vector2(content.sizeDelta.x, lines.Length * 30);
        }

        private static void Clear(Transform content)
        {
            foreach (Transform child in content) { child.gameObject.SetActive(false); UnityEngine.Object.Destroy(child.gameObject); }
        }

        // A filter choice: "all" clears both sets, a position toggles in or out of the positions.
        private static void Dictionary20(bool all, object position, HashSet<int> qualities, HashSet<int> positions, Action repaint)
        {
            if (all) { qualities.Clear(); positions.Clear(); }
            else if (position != null) { int p = Convert.ToInt32(position); if (!positions.Remove(p)) positions.Add(p); }
            if (repaint != null) repaint();
        }
    }
}
