/*
 * Drives the card book's secondary modals: it refreshes the suit-edit modal, shows two-tab
 * attribute previews, keeps scroll positions across rebuilds and fills the collection-award
 * progress panel, plus helpers that build, place and scale UI nodes and turn input on. The shared
 * fields modal and state decide what runs, since most methods return early unless the open modal
 * has a given name and state is set. To keep a scroll position, a caller takes a SavedScroll32
 * from CaptureScroll32 or CaptureNamedScroll32, rebuilds the content, then passes it to
 * RestoreScroll32, which applies it at once and on the next two frames. SyncProgress32 runs
 * SyncProgressBadge32 first, then lays the attribute text into a scroll 230 units wide.
 */
using ZalnoRel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MIBELIX {
public sealed partial class OfficialCardBookView17 : MonoBehaviour {
    /// <summary>
    /// Re-renders only while the suit-edit modal is open and the signature from EditSignature28
    /// differs from the stored editSignature28, so repeated calls with unchanged data do nothing.
    /// editPending28 is cleared before rendering.
    /// </summary>
    private void RefreshEdit28() {
        if (modal == null || modal.name != "OfficialModalCardSuitEdit") return;
        string signature = EditSignature28();
        if (signature == editSignature28) return;
        editPending28 = false;
        RenderEdit28();
    }

    /// <summary>
    /// Starts an edit session on the current suit: stamps are cleared, the suit's first card is
    /// selected and the slot is reset to -1. The suit must hold at least one card, because cards[0]
    /// is read without a check.
    /// </summary>
    private void OpenEdit() {
        Suit17 suit = Suit(); if (suit == null) return;
        editStamps37.Clear();
        editSuit28 = suit.id;
        editCard28 = suit.cards[0];
        editSlot28 = -1; editPending28 = false;
        Modal("CardSuitEdit"); RenderEdit28();
    }

    private void RenderEdit28() { RenderEdit37(); }


    /// <summary>
    /// Both toggles share one render closure that reads the captured local active, so a toggle
    /// flips the flag and redraws. The first view shows state.activeAttributes.
    /// </summary>
    private void OpenAttributePreview() {
        GameObject g = Modal("CardSuitAttrPreview"); Text(g, "Title_Text", "組合屬性預覽");
        RectTransform content = (RectTransform)ScrollContent(g, "Scroll_LoopScrollRect");
        bool active = true;
        Action render = null;
        render = delegate { Clear(content); Lines(content, active ? state.activeAttributes : state.collectionAttributes); };
        Bind(g, "ActiveAttr_UIToggleEx", () => { active = true; render(); });
        Bind(g, "CollectAttr_UIToggleEx", () => { active = false; render(); });
        Caption(Go(g, "ActiveAttr_UIToggleEx"), "上陣屬性");
        Caption(Go(g, "CollectAttr_UIToggleEx"), "收藏屬性");
        render();
    }
    /// <summary>
    /// The flag is mapped the other way round from the labels' order: the ActiveAttr toggle sets
    /// installed to false and shows suit.activeAttributes, and the CollectAttr toggle shows
    /// suit.installedAttributes, which is also what the modal shows when it opens.
    /// </summary>
    private void OpenStarPreview() {
        Suit17 suit = Suit(); if (suit == null) return;
        GameObject g = Modal("CardSuitAttrPreview"); Text(g, "Title_Text", suit.name + "　星級屬性");
        RectTransform content = (RectTransform)ScrollContent(g, "Scroll_LoopScrollRect");
        bool installed = true;
        Action render = null;
        render = delegate { Clear(content); Lines(content, installed ? suit.installedAttributes : suit.activeAttributes); };
        Bind(g, "ActiveAttr_UIToggleEx", () => { installed = false; render(); });
        Bind(g, "CollectAttr_UIToggleEx", () => { installed = true; render(); });
        Caption(Go(g, "ActiveAttr_UIToggleEx"), "上陣屬性");
        Caption(Go(g, "CollectAttr_UIToggleEx"), "收藏屬性");
        render();
    }

    /// <summary>
    /// Returns null when no ScrollRect among the ancestors, inactive ones included, uses this exact
    /// transform as its content. RestoreScroll32 ignores null. StopMovement halts inertia so the
    /// saved position is not taken in mid-scroll.
    /// </summary>
    private SavedScroll32 CaptureScroll32(Transform content) {
        if (content == null) return null;
        ScrollRect scroll = content.GetComponentsInParent<ScrollRect>(true).FirstOrDefault(r => r.content == content);
        if (scroll == null) return null;
        scroll.StopMovement();
        return new SavedScroll32 { scroll = scroll, content = (RectTransform)content, position = ((RectTransform)content).anchoredPosition };
    }
    /// <summary>
    /// Uses the first ScrollRect on the named node that has a content, then captures through
    /// CaptureScroll32.
    /// </summary>
    private SavedScroll32 CaptureNamedScroll32(GameObject root, string name) {
        GameObject holder = Go(root, name);
        ScrollRect scroll = holder != null ? holder.GetComponents<ScrollRect>().FirstOrDefault(s => s.content != null) : null;
        return scroll == null ? null : CaptureScroll32(scroll.content);
    }
    /// <summary>
    /// The vertical position is clamped to the range 0 to content height minus viewport height. For
    /// example, with content 800 and viewport 300, a saved y of 650 becomes 500. Content shorter
    /// than its viewport forces y to 0. The x position is kept as saved.
    /// </summary>
    private void ApplyScroll32(SavedScroll32 saved) {
        if (saved == null || saved.scroll == null || saved.content == null) return;
        RectTransform viewport = saved.scroll.viewport ?? saved.scroll.GetComponent<RectTransform>();
        Vector2 position = saved.position;
        if (saved.scroll.vertical) position.y = Mathf.Clamp(position.y, 0, Mathf.Max(0, saved.content.rect.height - viewport.rect.height));
        saved.scroll.StopMovement();
        saved.content.anchoredPosition = position;
    }
    /// <summary>
    /// Layout is forced first so the clamp in ApplyScroll32 uses current rect sizes, and the
    /// coroutine then applies the position again on later frames.
    /// </summary>
    private void RestoreScroll32(SavedScroll32 saved) {
        if (saved == null) return;
        Canvas.ForceUpdateCanvases();
        ApplyScroll32(saved);
        StartCoroutine(DeferredScroll32(saved));
    }
    private IEnumerator DeferredScroll32(SavedScroll32 saved) {
        // The modal may still rebuild its scroll content on the next frames,
        // so the captured position is applied again afterwards.
        yield return null;
        Canvas.ForceUpdateCanvases();
        ApplyScroll32(saved);
        yield return null;
        Canvas.ForceUpdateCanvases();
        ApplyScroll32(saved);
    }
    /// <summary>
    /// Quality values 1 to 5 pick a colour word from the table, so index 0 is never used. Any other
    /// value falls back to the generic word. For quality 3 with 2 of 4 collected, the hint uses the
    /// third entry and "2/4".
    /// </summary>
    private string QualityHint32(Suit17 suit) {
        string[] names ={ "", "綠", "藍", "紫", "紅", "橙" };
        string name = suit.quality >= 1 && suit.quality < names.Length ? names[suit.quality] : "同品質";
        return "上陣需收藏不同" + name + "卡：" + suit.qualityCollected + "/" + suit.qualityRequired + "\n請到「卡片詳情」選卡收藏";
    }

    /// <summary>
    /// Looks at every Text under the modal, inactive ones included. Localisation components,
    /// matched by type name, are turned off on the labels changed here so they cannot overwrite the
    /// new text. The level badge gets "Lv." plus the collection level and best-fit sizing from 16
    /// to 26 at width 82, and any label containing the simplified caption is rewritten to the
    /// traditional-character caption.
    /// </summary>
    private void SyncProgressBadge32() {
        if (modal == null || modal.name != "OfficialModalCommonCollectionAward" || state == null) return;
        foreach (var label in modal.GetComponentsInChildren<Text>(true)) {
            if (label.name == "LevelText_Text") {
                foreach (var behaviour in label.GetComponents<MonoBehaviour>()) {
                    if (behaviour != null && (behaviour.GetType().Name == "StrLocal" || behaviour.GetType().Name == "UIStringLocal")) behaviour.enabled = false;
                }
                label.text = "Lv." + state.collectionLevel;
                label.fontSize = 26;
                label.resizeTextForBestFit = true;
                label.resizeTextMinSize = 16;
                label.resizeTextMaxSize = 26;
                label.horizontalOverflow = HorizontalWrapMode.Overflow;
                label.verticalOverflow = VerticalWrapMode.Overflow;
                label.alignment = TextAnchor.MiddleCenter;
                label.rectTransform.sizeDelta = new Vector2(82, label.rectTransform.sizeDelta.y);
            }
            if (label.text.Contains("图鉴等级")) {
                foreach (var behaviour in label.GetComponents<MonoBehaviour>()) {
                    if (behaviour != null && (behaviour.GetType().Name == "StrLocal" || behaviour.GetType().Name == "UIStringLocal")) behaviour.enabled = false;
                }
                label.text = "圖鑑等級：";
            }
        }
    }
    /// <summary>
    /// Overflow is set so that preferredWidth measures unwrapped lines. The size then drops one
    /// step at a time from maximum until the text fits the width or reaches 9. For example, 15
    /// falls to 13 if the widest line fits only at 13.
    /// </summary>
    private void FitAttributeLines32(Text label, float width, int maximum) {
        label.resizeTextForBestFit = false;
        label.horizontalOverflow = HorizontalWrapMode.Overflow;
        label.fontSize = maximum;
        while (label.fontSize > 9 && label.preferredWidth > width) label.fontSize--;
    }
    private void SyncProgress32() {
        if (modal == null || modal.name != "OfficialModalCommonCollectionAward" || state == null) return;
        SyncProgressBadge32();
        Text(modal, "leftfashionnum_Text", "收藏經驗：" + state.experience);
        GameObject label = Go(modal, "CurAttribute_Text");
        if (label == null) return;
        Text text = label.GetComponent<Text>(); if (text == null) return;
        // Null levels give an empty string, and levels with no attributes are skipped. A level 2
        // with A+5 and B+3 becomes "Lv.2  A+5、B+3", and levels are joined by newlines.
        string joined = string.Join("\n", (state.levels ?? new Level17[0]).Where(l => l.attributes.Length != 0)
            .Select(l => "Lv." + l.level + "  " + string.Join("、", l.attributes.Select(a => a.name + "+" + a.value).ToArray())).ToArray());
        text.text = joined;
        text.fontSize = 15;
        text.resizeTextForBestFit = false;
        text.alignment = TextAnchor.UpperLeft;
        text.horizontalOverflow = HorizontalWrapMode.Wrap;
        text.verticalOverflow = VerticalWrapMode.Overflow;
        GameObject holder = Go(modal, "CurAttributesScrollRect_LoopScrollRect");
        var scroll = holder != null ? holder.GetComponents<ScrollRect>().FirstOrDefault(s => s.content != null) : null;
        // If the holder has no ScrollRect with a content yet, ScrollContent is called to provide
        // one. First then throws if there is still none.
        if (scroll == null && holder != null) {
            ScrollContent(modal, "CurAttributesScrollRect_LoopScrollRect");
            scroll = holder.GetComponents<ScrollRect>().First(s => s.content != null);
        }
        if (scroll == null) return;
        label.SetActive(true);
        DisableLayout(holder);
        RectTransform viewport = scroll.viewport ?? scroll.GetComponent<RectTransform>();
        Vector2 holderSize = holder.GetComponent<RectTransform>().sizeDelta;
        RectTransform holderRect = holder.GetComponent<RectTransform>();
        // Shifts the holder by half the change in width before setting it to 230. An old width of
        // 200 moves it 15 units along x.
        holderRect.anchoredPosition = holderRect.anchoredPosition + new Vector2((230 - holderSize.x) * 0.5f, 0);
        holderRect.sizeDelta = new Vector2(230, holderSize.y);
        RectTransform content = scroll.content;
        DisableLayout(content.gameObject);
        DisableLayout(label);
        FitAttributeLines32(text, 220, 15);
        // The height is the text's preferred height plus 8 padding, but never below 40.
        text.rectTransform.sizeDelta = new Vector2(220, Mathf.Max(40, text.preferredHeight + 8));
        if (content != text.rectTransform) Place(label, content, 0, 0, 220, Mathf.Max(40, text.preferredHeight + 8));
        // Top-left anchoring makes the content grow downward from the top. Its height is at least
        // the viewport's, so short text leaves no room to scroll.
        content.pivot = content.anchorMin = content.anchorMax = new Vector2(0, 1);
        content.sizeDelta = new Vector2(220, Mathf.Max(viewport.rect.height, text.preferredHeight + 8));
        content.anchoredPosition = Vector2.zero;
        scroll.horizontal = false; scroll.vertical = true; scroll.StopMovement();
        // A normalized position of 1 shows the top of the list.
        scroll.verticalNormalizedPosition = 1;
        // The empty-attributes tip shows only at collection level 0.
        Active(modal, "NoAttrTips_Image", state.collectionLevel == 0);
    }

    private void OpenFilters() { OpenFilters20(); }
    /// <summary>
    /// Builds a bare Image node, including an MLuaUICom component, with raycasts off so it does not
    /// catch clicks.
    /// </summary>
    static GameObject NativeImage(Transform parent, string name, float width, float height) {
        GameObject go = new GameObject(name, typeof(RectTransform), typeof(CanvasRenderer), typeof(Image), typeof(MLuaUICom));
        go.transform.SetParent(parent, false);
        var rect = go.GetComponent<RectTransform>(); rect.sizeDelta = new Vector2(width, height);
        go.GetComponent<Image>().raycastTarget = false;
        return go;
    }
    /// <summary>
    /// Throws when the node is missing. With top-left anchor and pivot, y counts downward, so y 30
    /// becomes anchoredPosition y -30.
    /// </summary>
    void Place(GameObject g, Transform parent, float x, float y, float width, float height) {
        if (g == null) throw new Exception("Missing official layout node");
        g.transform.SetParent(parent, false); DisableLayout(g);
        var r = g.GetComponent<RectTransform>(); r.anchorMin = r.anchorMax = new Vector2(0, 1); r.pivot = new Vector2(0, 1);
        r.anchoredPosition = new Vector2(x, -y); r.sizeDelta = new Vector2(width, height);
        r.localScale = Vector3.one;
    }
    /// <summary>
    /// Copies font and material from the first Text under the CardCollectionText template and
    /// throws if either is missing. The value is passed through Clean before display.
    /// </summary>
    Text OfficialLabel(string name, Transform parent, string value, int size) {
        var template = Go(gameObject, "CardCollectionText");
        if (template == null) throw new Exception("Official text template missing");
        var source = template.GetComponentInChildren<Text>(true);
        if (source == null) throw new Exception("Official text component missing");
        var go = new GameObject(name, typeof(RectTransform), typeof(CanvasRenderer), typeof(Text));
        go.transform.SetParent(parent, false);
        var label = go.GetComponent<Text>();
        label.font = source.font; label.material = source.material;
        label.text = Clean(value);
        label.resizeTextForBestFit = false;
        label.fontSize = size;
        label.color = new Color(.22f, .30f, .49f, 1);
        label.alignment = TextAnchor.UpperLeft;
        label.supportRichText = true;
        label.raycastTarget = false;
        label.horizontalOverflow = HorizontalWrapMode.Wrap;
        label.verticalOverflow = VerticalWrapMode.Overflow;
        return label;
    }

    /// <summary>
    /// Scales the design layout uniformly to fit a 1280x720 design inside this rect. A 1920x1080
    /// rect gives 1.5, and a 1600x720 rect gives min(1.25, 1) = 1. A zero-sized rect is skipped,
    /// and the scale is written only when it changes.
    /// </summary>
    void FitOfficialLayout() {
        if (designLayout == null) return;
        RectTransform rect = (RectTransform)transform;
        float scale = Mathf.Min(rect.rect.width / 1280f, rect.rect.height / 720f);
        if (scale <= 0) return;
        if (!Mathf.Approximately(designLayout.localScale.x, scale))
            designLayout.localScale = new Vector3(scale, scale, 1);
    }

    /// <summary>
    /// Creates an EventSystem with a standalone input module under this object if the scene has
    /// none. It then makes every child CanvasGroup interactable and raycast-blocking, adds a
    /// GraphicRaycaster when none here has blocking objects other than None, and enables every
    /// GraphicRaycaster in the children.
    /// </summary>
    void EnableInput() {
        if (EventSystem.current == null) {
            var es = new GameObject("OfficialCardBookInput", typeof(EventSystem), typeof(StandaloneInputModule));
            es.transform.SetParent(transform, false);
        }
        foreach (var group in GetComponentsInChildren<CanvasGroup>(true)) {
            group.interactable = true; group.blocksRaycasts = true;
        }
        GraphicRaycaster raycaster =
            GetComponents<GraphicRaycaster>().FirstOrDefault(r => r.blockingObjects != GraphicRaycaster.BlockingObjects.None);
        if (raycaster == null) raycaster = gameObject.AddComponent<GraphicRaycaster>();
        foreach (GraphicRaycaster pooled in GetComponentsInChildren<GraphicRaycaster>(true)) pooled.enabled = true;
    }
}

}
