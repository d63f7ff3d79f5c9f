/*
 * Sets up and drives an in-game card handbook view with two modes: a detail list of single cards
 * and a "combine" list of card suits. Initialize builds the view once from scene templates and a
 * suit prefab, wires every button and then calls SetMode(false). SetState takes handbook data as
 * JSON and rebuilds the current mode's list. Filters (category, quality, search text) and the
 * base/awakening tab are shared fields that each rebuild reads. Buttons report user actions as
 * text commands through Send, such as "collect:" followed by the selected card id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LitJson;
using LuaInterface;
using ZalnoRel;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MIBELIX {
public sealed partial class OfficialCardBookView17 : MonoBehaviour {
    /// <summary>
    /// A second call with actions already set only swaps in the new queue, re-enables input and
    /// refits the layout. This keeps the suit view from being cloned again and the tabs and
    /// listeners from being added twice.
    /// </summary>
    public void Initialize(Queue<string> queue) {
        if (actions != null) { actions = queue; EnableInput(); FitOfficialLayout();
            return; }
        actions = queue;
        // Resources must be ready before the Prefab lookups below, such as the suit view prefab.
        CardBookResources17.Ensure();
        foreach (var b in gameObject.GetComponentsInChildren<MonoBehaviour>(true))
            if (b != null && (b.GetType().Name == "UIStringLocal" || b.GetType().Name == "StrLocal")) b.enabled = false;
        FadeIn(gameObject);
        // Every graphic stops taking raycasts while the view is being set up; EnableInput runs
        // near the end of setup, once all bindings exist.
        foreach (var g in gameObject.GetComponentsInChildren<Graphic>(true)) g.raycastTarget = false;
        CardBookResources17.RestoreBackground(gameObject);
        cardPrototype = Go(gameObject, "CardPrefab");
        headerPrototype = Go(gameObject, "MonsterLimitImage");
        // Without both templates no card or header row can be cloned, so setup stops here with an
        // exception.
        if (cardPrototype == null || headerPrototype == null) throw new Exception("Official card templates missing");
        cardContent = ScrollContent(gameObject, "ScrollCard");
        // The prototypes stay hidden and serve only as clone sources for list rows.
        cardPrototype.SetActive(false); headerPrototype.SetActive(false);
        Active(gameObject, "MonsterListPrefab", false); Active(gameObject, "MonsterFivePrefab", false);
        foreach (var e in new[] { "PanelCardsCollectedRoot", "PanelCardsAttrSelect", "CardSearchPanel",
            "Btn_GMGetCard", "DeBugCardID", "Btn_Collection", "Btn_MainReward", "CardCollectedText",
            "CardSuggestText", "Rank", "Shop" }) Active(gameObject, e, false);
        var suitParent = Find(gameObject, "CardSuitParent");
        // The suit view is a fresh clone of the prefab under CardSuitParent, so its templates and
        // buttons are looked up in that clone, not in the scene view.
        suitView = Clone(CardBookResources17.Prefab("ui/prefabs/cardsuit/cardsuit"), suitParent, "OfficialCardSuitView");
        suitPrototype = Go(suitView, "CardSuitElement");
        // Tries a second element name when the first is absent; setup fails only if neither
        // exists.
        if (suitPrototype == null) suitPrototype = Go(suitView, "CardSuitElementWidget");
        if (suitPrototype == null) throw new Exception("Official suit-row template missing");
        suitContent = ScrollContent(suitView, "SuitLoopScroll_LoopScrollRect");
        suitPrototype.SetActive(false);
        Bind(gameObject, "BtnClose", () => Send("close"));
        var detail = Go(gameObject, "IllustrationCardBg_Tog_Tem_Detail");
        var combine = Go(gameObject, "IllustrationCardBg_Tog_Tem_Combine");
        Caption(detail, "卡片詳情"); Caption(combine, "卡片組合");
        Bind(detail, () => SetMode(false)); Bind(combine, () => SetMode(true));
        var searchInput = Go(gameObject, "CardSearchInputField");
        var input = searchInput == null ? null : searchInput.GetComponent<InputField>();
        if (input != null) {
            // Clearing old listeners leaves this one handler; each edit stores the text (null
            // becomes empty) and rebuilds the card list.
            input.onValueChanged.RemoveAllListeners();
            input.onValueChanged.AddListener(v => { query = v ?? ""; BuildCards(); });
        }
        Bind(gameObject, "CardSearchButton", OpenFilters);
        Caption(Go(gameObject, "CardCleanupButton"), "清除"); Bind(gameObject, "CardCloseSearchButton", () => Active(gameObject, "CardSearchPanel", false));
        Bind(gameObject, "CloseCardSearchPanelBtn", () => Active(gameObject, "CardSearchPanel", false));
        Bind(gameObject, "CardSearchSureButton", () => Active(gameObject, "CardSearchPanel", false));
        // Clearing resets quality and suit position to 0 but keeps the search text.
        Bind(gameObject, "CardCleanupButton", () => { quality = 0; position = 0; BuildCards(); });
        // Collect and take-out send the same "collect:" command with the selected card id; only
        // one of the two buttons is shown at a time (see RefreshCard).
        Bind(gameObject, "CardCollectionStateButton", () => Send("collect:" + selectedCard));
        Bind(gameObject, "CardTakeOutButton", () => Send("collect:" + selectedCard));
        Bind(gameObject, "CardGetButton", () => Send("source:" + selectedCard));
        Bind(gameObject, "CardGotoButton", () => Send("evolve:" + selectedCard));
        Bind(suitView, "BtnUseSuit_Button", ToggleSuit); Bind(suitView, "BtnEditSuit_Button", OpenEdit);
        Bind(suitView, "BtnPreview_Button", OpenStarPreview); Bind(suitView, "AwardBtn_Button", OpenProgress);
        Caption(Go(suitView, "BtnEditSuit_Button"), "編輯套裝"); Caption(Go(suitView, "BtnUseSuit_Button"), "上陣");
        Text(suitView, "Preview_Text", "屬性預覽");
        foreach (var n in new[] { "IllustrationCardBg_Tog_Tem_Detail", "IllustrationCardBg_Tog_Tem_Combine" }) {
            var root = Go(gameObject, n); if (root == null) continue;
            // The two navigation roots and their parent size children by content height instead of
            // stretching them, so lists of different lengths stack cleanly.
            foreach (var g in root.GetComponentsInChildren<VerticalLayoutGroup>(true)) {
                g.childForceExpandHeight = false; g.childControlHeight = true;
            }
            var wrapper = root.transform.parent.GetComponent<VerticalLayoutGroup>();
            if (wrapper != null) { wrapper.childForceExpandHeight = false; wrapper.childControlHeight = true; }
        }
        var lv = Find(suitView, "Lv");
        if (lv != null) { var lvRect = (RectTransform)lv; lvRect.anchoredPosition = new Vector2(lvRect.anchoredPosition.x, -20f); }
        var oldCan = Go(suitView, "CanUse_Text");
        if (oldCan != null) {
            // The original label is renamed and hidden, and the clone takes over the "CanUse_Text"
            // name, so lookups by that name find the clone.
            oldCan.name = "PreservedOfficialCanUseTemplate";
            oldCan.SetActive(false);
            var can = Clone(oldCan, suitView.transform, "CanUse_Text");
            // The clone loses its CanvasGroups, and its alpha is forced to 1 below, so no group
            // fade from the template hides it.
            foreach (var group in can.GetComponents<CanvasGroup>()) UnityEngine.Object.Destroy(group);
            var rt = can.GetComponent<RectTransform>();
            rt.anchorMin = rt.anchorMax = new Vector2(0.5f, 0.5f);
            rt.pivot = new Vector2(0.5f, 0.5f); rt.sizeDelta = new Vector2(300f, 40f);
            rt.anchoredPosition = new Vector2(-310f, 205f);
            var can2 = can.GetComponent<Text>();
            can2.horizontalOverflow = HorizontalWrapMode.Overflow; can2.verticalOverflow = VerticalWrapMode.Overflow;
            can2.canvasRenderer.SetAlpha(1f);
        }
        if (lv != null) Active(lv.gameObject, "Image (1)", false);
        foreach (var t in gameObject.GetComponentsInChildren<Transform>(true))
            if (t.name == "RedSign" || t.name == "RedSignPrefab") t.gameObject.SetActive(false);
        Active(gameObject, "Favorite_Toggle", false);
        var search = Go(gameObject, "CardSearchButton");
        // A second filter button is cloned beside the search button; it opens the same filter
        // panel under a quality-and-position caption.
        var qualityFilter = Clone(search, search.transform.parent, "OfficialQualityAndPosition");
        Caption(qualityFilter, "品質與部位");
        var qualityRect = qualityFilter.GetComponent<RectTransform>();
        qualityRect.anchoredPosition = new Vector2(-365f, 214f);
        qualityRect.sizeDelta = new Vector2(180f, 44f);
        foreach (var label in qualityFilter.GetComponentsInChildren<Text>(true)) {
            label.rectTransform.sizeDelta = new Vector2(150f, 34f);
            label.rectTransform.anchoredPosition = Vector2.zero;
        }
        Active(qualityFilter, "Image", false);
        Bind(qualityFilter, OpenFilters);
        foreach (var name in new[] { "CardCollectionStateButton", "CardTakeOutButton", "CardGotoButton" }) {
            var button = Go(gameObject, name);
            if (button == null) continue;
            var rt = button.GetComponent<RectTransform>();
            rt.anchorMin = rt.anchorMax = new Vector2(0.5f, 0.5f);
            rt.pivot = new Vector2(0.5f, 0.5f);
            // The collect and take-out buttons share the spot at x = -20 because only one is
            // visible at a time; the goto button sits at x = 145.
            rt.anchoredPosition = new Vector2(name == "CardGotoButton" ? 145 : -20, 0f);
            rt.sizeDelta = new Vector2(155f, 60f);
        }
        var attributeScrollGo = Go(gameObject, "CardDescScroll");
        if (attributeScrollGo != null) {
            var attributeScrollRt = attributeScrollGo.GetComponent<RectTransform>();
            attributeScrollRt.anchoredPosition = new Vector2(attributeScrollRt.anchoredPosition.x, -170f);
        }
        // Attribute tabs need CardDescScroll to have its final position, which is set just above.
        SetupAttributeTabs();
        var cardAnimation = Go(suitView, "Animation");
        if (cardAnimation != null) { var ui = cardAnimation.GetOrCreateComponent<MLuaUICom>(); ui.PlayDynamicEffect(-1, null); }
        // The layout steps run after all templates are cloned; SetMode(false) comes last so the
        // first list is built on the finished layout.
        SetupOfficialLayout();
        SetupPolish20();
        SetupNative21();
        SetupVirtual22();
        SetupLayout24();
        EnableInput();
        SetMode(false);
    }

    /// <summary>
    /// Replaces the single scene toggle with two clones, a base tab and an awakening tab, in a new
    /// 350 by 40 container beside the description scroll.
    /// </summary>
    void SetupAttributeTabs() {
        var baseTab = Go(gameObject, "IllustrationCardFixedAttrItemToggle");
        var attributeScroll = Find(gameObject, "CardDescScroll");
        var tabs = new GameObject("OfficialAttributeTabs", typeof(RectTransform));
        tabs.transform.SetParent(attributeScroll.parent, false);
        var tabsTransform = tabs.transform;
        var tabsRect = tabs.GetComponent<RectTransform>();
        tabsRect.anchorMin = tabsRect.anchorMax = new Vector2(0.5f, 0.5f);
        tabsRect.sizeDelta = new Vector2(350f, 40f);
        tabsRect.anchoredPosition = new Vector2(350f, -45f);
        if (baseTab == null || tabsTransform == null) throw new Exception("Official base/awakening tabs missing");
        baseTab.SetActive(false);
        // The loop variable a is a fresh variable each iteration, so each click delegate keeps its
        // own false (base) or true (awakening) value.
        foreach (var a in new[] { false, true }) {
            UnityAction click = null;
            click = delegate {
                // Changing awake refreshes the description, the edit panel and the tab highlight
                // in that order.
                awake = a;
                RefreshOfficialDescription();
                RefreshEdit28();
                RefreshAttributeTabs();
            };
            var item = Clone(baseTab, tabsTransform, a ? "OfficialAwakeningTab" : "OfficialBaseTab");
            Caption(item, a ? "覺醒屬性" : "基礎屬性");
            var rect = item.GetComponent<RectTransform>();
            rect.anchorMin = rect.anchorMax = new Vector2(0.5f, 0.5f);
            rect.pivot = new Vector2(0.5f, 0.5f);
            rect.anchoredPosition = new Vector2(a ? 90 : -90, 0f);
            rect.sizeDelta = new Vector2(170f, 40f);
            Bind(item, delegate { click(); });
        }
    }
    /// <summary>
    /// Turns each tab's ON or OFF child on according to awake and keeps its Toggle in step; a
    /// missing tab is skipped.
    /// </summary>
    void RefreshAttributeTabs() {
        foreach (var a in new[] { false, true }) {
            var item = Go(gameObject, a ? "OfficialAwakeningTab" : "OfficialBaseTab");
            if (item == null) continue;
            Active(item, "ON", awake == a); Active(item, "OFF", awake != a);
            var toggle = item.GetComponent<Toggle>(); if (toggle != null) toggle.isOn = awake == a;
        }
    }

    /// <summary>
    /// Switches between detail mode (false) and combine mode (true). Combine mode starts on quality
    /// tier 1 and detail mode on 0; any open modal is closed first.
    /// </summary>
    void SetMode(bool combine) {
        combinations = combine; quality = combine ? 1 : 0; CloseModal();
        if (detailLayout != null) detailLayout.SetActive(!combine);
        Active(gameObject, "CardPanel", !combine); Active(gameObject, "CardSuitParent", combine);
        suitView.SetActive(combine);
        var d = Go(gameObject, "IllustrationCardBg_Tog_Tem_Detail"); var c = Go(gameObject, "IllustrationCardBg_Tog_Tem_Combine");
        Active(d, "ON", !combine); Active(d, "OFF", combine); Active(c, "ON", combine); Active(c, "OFF", !combine);
        Active(d, "SubTogList", false); Active(c, "SubTogList", combine);
        // The category items are hidden and get new captions and click handlers on each mode
        // switch. Index i is the detailCategory used by BuildCards' band filter: 0 all, 1 bands
        // 1-7, 2 band 10, 3 band 11 and up.
        string[] cats = { "All", "Monster", "Activity", "Other" };
        string[] names = { "全部", "魔物", "活動", "其他" };
        for (int i = 0; i < cats.Length; i++) {
            var item = Go(gameObject, "IllustrationCardSuitTogTemCenter_" + cats[i]);
            if (item == null) continue;
            item.SetActive(false);
            // Picking a category also clears the search text before the lists are rebuilt.
            Caption(item, names[i]); int category = i; Bind(item, delegate { detailCategory = category; query = ""; CloseModal(); BuildQualityTabs(); BuildCards(); });
        }
        // Quality tabs are rebuilt before LayoutNavigation, because the layout counts the active
        // children of each sub list.
        BuildQualityTabs();
        PolishQualityIcons20();
        LayoutNavigation();
        // Forcing a canvas update first makes the sizes set above current before the lists are
        // built.
        Canvas.ForceUpdateCanvases();
        if (combine) BuildSuits(); else BuildCards();
        CenterQualityTabs24();
    }

    /// <summary>
    /// Stacks the two navigation roots down the top-left corner. Each root is 82 units below the
    /// previous; the active root's sub list adds 47 units per visible item plus 12. In combine
    /// mode, detail's list is not counted, so the combine root goes from y = 112 to 194; five
    /// visible quality tabs then add 5 * 47 + 12 = 247.
    /// </summary>
    void LayoutNavigation() {
        float y = 112f;
        foreach (var rootName in new[] { "IllustrationCardBg_Tog_Tem_Detail", "IllustrationCardBg_Tog_Tem_Combine" }) {
            var root = Go(gameObject, rootName); if (root == null) throw new Exception("Official navigation missing " + rootName);
            bool active = rootName.EndsWith("Combine") ? combinations : !combinations;
            root.transform.SetParent(designLayout != null ? designLayout : transform, false); DisableLayout(root);
            var rootRect = root.GetComponent<RectTransform>(); rootRect.anchorMin = rootRect.anchorMax = new Vector2(0f, 1f);
            rootRect.pivot = new Vector2(0.5f, 1f); rootRect.sizeDelta = new Vector2(170f, 70f);
            rootRect.anchoredPosition = new Vector2(96f, -y);
            var tog = Find(root, "TogL"); if (tog == null) tog = root.transform.GetChild(0);
            Top((RectTransform)tog, 170f, 70f, 0f, 0f);
            var list = Find(root, "SubTogList");
            if (list != null) {
                DisableLayout(list.gameObject); Top((RectTransform)list, 150f, 240f, 0f, -77f);
                int n = 0;
                foreach (Transform child in list) {
                    // Hidden children take no row, including old quality tabs that are waiting for
                    // deferred destruction.
                    if (!child.gameObject.activeSelf) continue;
                    DisableLayout(child.gameObject); Top((RectTransform)child, 145f, 42f, 0f, -n * 47);
                    var label = Find(child.gameObject, "TogL");
                    if (label != null) { var r = (RectTransform)label; r.anchorMin = r.anchorMax = new Vector2(0.5f, 0.5f); r.anchoredPosition = Vector2.zero; }
                    ++n;
                }
                if (active) y += n * 47 + 12;
            }
            y += 82f;
        }
    }

    /// <summary>
    /// Only combine mode has quality tabs. Tabs from earlier builds are removed, then one tab is
    /// cloned per tier 1-5.
    /// </summary>
    void BuildQualityTabs() {
        if (!combinations) return;
        var combine = Go(gameObject, "IllustrationCardBg_Tog_Tem_Combine");
        var list = Find(combine, "SubTogList");
        if (list == null) throw new Exception("Official suit quality list missing");
        foreach (Transform child in list) if (child.name.StartsWith("OfficialQuality")) {
            // Destroy takes effect only at the end of the frame, so the old tab is hidden first to
            // keep the layout count from seeing it.
            child.gameObject.SetActive(false); UnityEngine.Object.Destroy(child.gameObject); }
        var prototype = CardBookResources17.Prefab("UI/Prefabs/IllustrationCardSuitTogTem");
        string[] names = { "綠卡", "藍卡", "紫卡", "紅卡", "橙卡" };
        for (int i = 0; i < names.Length; ++i) {
            int q = i + 1;
            // A tier is skipped when no suit has that box value; with no state yet, all five tiers
            // are built.
            if (state != null && !state.suits.Any(s => s.box == q)) continue;
            var item = Clone(prototype, list, "OfficialQuality" + q);
            Caption(item, names[i]);
            // Each tab's On and Off icons use the NameIcon_Image sprite of the suit row template,
            // when both exist.
            var icon = Go(suitPrototype, "NameIcon_Image") == null
                ? null : Go(suitPrototype, "NameIcon_Image").GetComponent<Image>();
            foreach (var name in new[] { "InstallOn", "InstallOff" }) {
                var target = Go(item, name);
                if (target != null && icon != null) {
                    var image = target.GetComponent<Image>();
                    if (image != null) image.sprite = icon.sprite;
                }
            }
            Active(item, "lock", false);
            Active(item, "ON", quality == q); Active(item, "OFF", quality != q); Active(item, "RedSign", false);
            // A click stores the tier, then turns ON/OFF on every quality tab by comparing its
            // name with "OfficialQuality" + tier.
            Bind(item, () => { quality = q;
                foreach (Transform t in list) if (t.name.StartsWith("OfficialQuality")) {
                    bool active = t.name == "OfficialQuality" + quality; Active(t.gameObject, "ON", active); Active(t.gameObject, "OFF", !active); }
                BuildCards(); });
        }
    }

    /// <summary>
    /// A string equal to the last applied state is ignored. The JSON must text-contain both "cards"
    /// and "suits" keys; null arrays become empty ones.
    /// </summary>
    public void SetState(string json) {
        if (json == lastState) return;
        var next = JsonMapper.ToObject<CardBookState17>(json);
        if (next == null || !json.Contains("\"cards\"") || !json.Contains("\"suits\"")) throw new Exception("Incomplete card handbook state");
        next.cards = next.cards ?? new Card17[0]; next.suits = next.suits ?? new Suit17[0];
        MergeDynamic37(next);
        // The suit scroll position is saved before the state is swapped and restored only in
        // combine mode, after the rows change.
        var saved = CaptureScroll32(suitContent); var previous = state; state = next;
        // Combine mode first tries an in-place refresh against the previous state and rebuilds all
        // suits only when that returns false.
        if (combinations) { if (!RefreshSuitRows37(previous)) BuildSuits(); }
        else BuildCards();
        if (combinations) RestoreScroll32(saved);
        // lastState is set only after the rebuild succeeds, so a state that threw earlier is
        // processed again the next time it arrives.
        lastState = json; RefreshEdit28(); RefreshStarAwards32(); SyncProgress32();
    }
    /// <summary>
    /// Returns the first card with a matching id, or null when no state has arrived or nothing
    /// matches.
    /// </summary>
    Card17 Card(int id) { return state == null ? null : state.cards.FirstOrDefault(c => c.id == id); }
    /// <summary>
    /// Finds the suit whose index equals the current position.
    /// </summary>
    Suit17 Suit() { return state == null ? null : state.suits.FirstOrDefault(s => s.index == position); }

    void BuildCards() {
        if (state == null || combinations) return;
        // A card is shown only when showDetail is set and it passes the category, detail filter
        // and search tests. For example, a band 3 card passes category 0 or 1 only.
        var filtered = state.cards.Where(c => c.showDetail && (detailCategory == 0 ||
            (detailCategory == 1 && c.band <= 7) ||
            (detailCategory == 2 && c.band == 10) ||
            (detailCategory == 3 && c.band >= 11)) && MatchesDetailFilter20(c) &&
            (string.IsNullOrEmpty(query) || (c.name + " " + c.baseText + " " + c.awakeText).IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0)).ToArray();
        RefreshVirtualData22(filtered);
        // An existing list is reused when possible; otherwise the visible list is rebuilt. Either
        // way the selected card panel is then refreshed.
        if (ReuseCardList21(filtered)) { RefreshCard(); return; }
        BuildVisibleList22(filtered);
        RefreshCard();
    }

    static string BandName(int band) {
        // Bands 1-7 each span 20 levels: band 3 gives "Lv.41-Lv.60". Band 10 and band 13 have
        // their own captions, and any other band gets the generic caption.
        if (band >= 1 && band <= 7) return "Lv."+((band - 1) * 20 + 1)+"-Lv."+(band * 20);
        if (band == 10) return "活動卡片";
        return band == 13 ? "魔偶卡片" : "其他卡片";
    }

    GameObject NativeItem() {
        // Resources are tried first, then the shared asset pool; if neither yields the prefab, an
        // exception is thrown.
        var prefab = Resources.Load<GameObject>("UI/Prefabs/ItemPrefab");
        if (prefab == null) prefab = MSingleton<MResLoader>.singleton
            .GetSharedAssetFromPool(typeof(GameObject), "UI/Prefabs/ItemPrefab", ".prefab") as GameObject;
        if (prefab == null) throw new Exception("Native card item prefab unavailable");
        return prefab;
    }

    void FillCardIcon(GameObject parent, Card17 card, bool available) { FillOriginalCard24(parent, card, available); }

    void RefreshCard() {
        if (state == null || combinations) return;
        // When a description label exists, the official description refresh replaces the rest of
        // this method.
        if (descriptionLabel != null) { RefreshOfficialDescription(); return; }
        RefreshAttributeTabs();
        // Cards are marked selected by object name, "OfficialCard" + id, so row names must follow
        // that pattern.
        foreach (var b in cards) Active(b, "SelectPanel", b.name == "OfficialCard" + selectedCard);
        // The card panel is hidden and nothing else is filled when the selected id is not in the
        // current state.
        var card = Card(selectedCard); Active(gameObject, "Card", card != null); if (card == null) return;
        Text(gameObject, "CardName", card.name);
        var frame = Go(gameObject, "CardFrame");
        if (frame != null) { var ui = frame.GetOrCreateComponent<MLuaUICom>(); ui.SetSprite(card.frameAtlas, card.frameIcon, false); }
        var image = Go(gameObject, "CardImage");
        if (image != null) { var ui = image.GetOrCreateComponent<MLuaUICom>(); ui.SetRawTexAsync(card.texture, null, false); }
        var baseContent = Go(gameObject, "CardDescContent");
        var extraContent = Go(gameObject, "CardExtraContent");
        // awake picks which of the two description panels is shown and which text fills it.
        Active(gameObject, "CardDescContent", !awake); Active(gameObject, "CardExtraContent", awake);
        FillDescription(awake ? extraContent : baseContent, awake ? card.awakeText : card.baseText);
        Text(gameObject, "CardCollectionText", "收藏屬性：\n" + card.collectText);
        // The collect and take-out buttons are exclusive and depend on whether the card is
        // collected.
        Active(gameObject, "CardCollectionStateButton", !card.collected);
        Active(gameObject, "CardTakeOutButton", card.collected);
        Caption(Go(gameObject, "CardCollectionStateButton"), "收藏");
        Caption(Go(gameObject, "CardTakeOutButton"), "取出");
        Caption(Go(gameObject, "CardGetButton"), "獲取途徑");
        Active(gameObject, "CardGotoButton", true); Caption(Go(gameObject, "CardGotoButton"), "卡片培養");
    }
}
}
