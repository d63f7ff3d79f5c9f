/*
 * Keeps a scrolled card grid virtualized by creating lightweight cells only for cards near the
 * viewport, at most six per frame, and destroying cells that scroll away. Each cell is filled with
 * a native item prefab. The file also builds a per-line grid from a card's awakening text,
 * rebuilds the suit panel with a progress bar, counter and plan control, and switches plans
 * through a pending request that times out after four seconds. Delta state updates are merged into
 * the metadata kept from the last full state, and small stamp strings describe stored and bag
 * cards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using ZalnoRel;
using MoonCommonLib;
using System.Text.RegularExpressions;

namespace MIBELIX {
public sealed partial class OfficialCardBookView17: MonoBehaviour {
    /// <summary>
    /// Returns at once while already running, in combinations mode, without a scroll or placements,
    /// or before visibleAfterFrame27. The needed window is the viewport padded by 240 on each side.
    /// An item spanning y to y+104 is needed when it overlaps that window. For example, with top
    /// 500 and height 600, items with y from 156 to 1340 are kept.
    /// </summary>
    void RefreshVisible22() {
        if(updatingVisible22 || combinations || cardScroll22 == null ||
            placements22.Count == 0 ||
            Time.frameCount < visibleAfterFrame27) return;
        // The flag is set before the try so nested calls made during cell creation return early,
        // and the finally block clears it even if creation throws.
        updatingVisible22 = true;
        try {
            var top = Mathf.Max(0f, ((RectTransform)cardContent).anchoredPosition.y);
            var height = cardScroll22.viewport.rect.height;
            var needed = placements22.Where(item =>
                item.y <= top + height + 240f &&
                item.y + 104f >= top - 240f).ToArray();
            // Id set for fast membership tests while recycling cells outside the window.
            var ids = new HashSet<int>(needed.Select(item => item.card.id));
            // Recycle outside the current padded window. Keep the selected cell
            // alive even while scrolling so selection feedback never vanishes.
            foreach(var id in visibleCells22.Keys.Where(id =>
                    id != selectedCard && !ids.Contains(id)).ToArray()) {
                var obsolete = visibleCells22[id];
                cards.Remove(obsolete);
                // Item cells are released before the object is destroyed.
                foreach(var cell in obsolete.GetComponentsInChildren<OriginalItemCell24>(true))
                    cell.Release();
                // Destroy takes effect only at the end of the frame, so the cell is deactivated
                // first and disappears immediately.
                obsolete.SetActive(false);
                Destroy(obsolete);
                visibleCells22.Remove(id);
                // Dropping the signature stops a later rebuild of this id from being compared with
                // a stale value.
                cellSignatures21.Remove(id);
                if(selectedCell21 == obsolete) selectedCell21 = null;
            }
            // The budget counter is shared by every call within one frame, so several calls in the
            // same frame together create at most six cells.
            if(lastFillFrame27 != Time.frameCount) {
                lastFillFrame27 = Time.frameCount;
                filledFrame27 = 0;
            }
            foreach(var item in needed) {
                if(visibleCells22.ContainsKey(item.card.id)) continue;
                // Break rather than continue, because once the budget is used up no further cell
                // can be created this frame.
                if(filledFrame27 >= 6) break;
                filledFrame27++;
                var card = item.card;
                var cell = LightCard22(cardContent, "OfficialCard" + card.id);
                // Placement y grows downward while anchored y grows upward, hence the negation.
                Top(cell.GetComponent<RectTransform>(), 100, 104, item.x, -item.y);
                FillCardIcon(cell, card, card.collected || card.canDeposit);
                Active(cell, "SelectPanel", card.id == selectedCard);
                // The lambda captures the per-iteration local, so each cell selects its own card.
                Bind(cell, () => SelectCard(card.id));
                cards.Add(cell);
                visibleCells22[card.id] = cell;
                cellSignatures21[card.id] = CellSignature21(card);
                if(card.id == selectedCard) selectedCell21 = cell;
            }
            // True when the per-frame budget left some needed cells uncreated.
            pendingVisible27 = needed.Any(item =>
                !visibleCells22.ContainsKey(item.card.id));
        } finally {
            updatingVisible22 = false;
        }
    }
    /// <summary>
    /// Builds a bare cell: a RectTransform root, copies of the prototype's Bg and SelectPanel
    /// images with sprite, material, type and color, and an empty CardItem child that
    /// FillOriginalCard24 looks for first. A child missing from the prototype or lacking an Image
    /// is skipped. SelectPanel starts hidden.
    /// </summary>
    GameObject LightCard22(Transform parent, string name) {
        var root = new GameObject(name, typeof(RectTransform));
        root.transform.SetParent(parent, false);
        foreach(var child in new[] { "Bg", "SelectPanel" }) {
            var sample = Go(cardPrototype, child);
            var sampleImage = sample == null ? null : sample.GetComponent<Image>();
            if(sampleImage == null) continue;
            var image = NativeImage(root.transform, child, 100, 104);
            var graphic = image.GetComponent<Image>();
            graphic.sprite = sampleImage.sprite;
            graphic.material = sampleImage.material;
            graphic.type = sampleImage.type;
            graphic.color = sampleImage.color;
            image.SetActive(child != "SelectPanel");
        }
        new GameObject("CardItem", typeof(RectTransform)).transform.SetParent(
            root.transform, false);
        return root;
    }
    /// <summary>
    /// Turns off the Selectable transition, then adds or enables the sound and feedback components.
    /// Click sound 4 is set only when no id is present (0), so an existing id is kept.
    /// </summary>
    static void SetupButton22(GameObject g, Button button) {
        button.transition = Selectable.Transition.None;
        var sound = g.GetOrCreateComponent<MLuaUISound>();
        sound.enabled = true;
        if(sound.onClickId == 0) sound.onClickId = 4;
        var feedback = g.GetOrCreateComponent<CardBookButtonFeedback22>();
        feedback.enabled = true;
    }
    /// <summary>
    /// The Active tab counts as selected when installed is true, the Collect tab otherwise. Both
    /// casings of the on and off children are switched. The Toggle is disabled and has isOn set to
    /// match.
    /// </summary>
    void PaintPreviewTabs22(GameObject root, bool installed) {
        foreach(var useTab in new[] { true, false }) {
            var tab = Go(root, useTab ? "ActiveAttr_UIToggleEx" :
                "CollectAttr_UIToggleEx");
            var selected = useTab == installed;
            foreach(var child in new[] { "on", "ON" })
                Active(tab, child, selected);
            foreach(var child in new[] { "off", "OFF" })
                Active(tab, child, !selected);
            var toggle = tab.GetComponent<Toggle>();
            if(toggle != null) {
                toggle.enabled = false;
                toggle.isOn = selected;
            }
        }
    }

    /// <summary>
    /// Hides legacy children, then looks for the item parent in this order: CardItem, ItemParent,
    /// the cell itself. Existing children are only deactivated, not destroyed. The parent is
    /// centred at 84x84 before the native item is added.
    /// </summary>
    void FillOriginalCard24(GameObject parent, Card17 card, bool available) {
        foreach(var name in new[] { "CardButton", "Icon", "ItemPrefab" })
            Active(parent, name, false);
        var itemParent = Find(parent, "CardItem") ?? Find(parent, "ItemParent") ??
            parent.transform;
        foreach(Transform child in itemParent) child.gameObject.SetActive(false);
        var parentRect = itemParent as RectTransform;
        parentRect.pivot = parentRect.anchorMin = parentRect.anchorMax =
            new Vector2(.5f, .5f);
        parentRect.anchoredPosition = Vector2.zero;
        parentRect.sizeDelta = new Vector2(84, 84);
        parentRect.localScale = Vector3.one;
        // The prefab is loaded once and cached in the field: first from Resources, then from the
        // shared resource pool.
        if(nativeItemPrefab24 == null)
            nativeItemPrefab24 = Resources.Load<GameObject>("UI/Prefabs/ItemPrefab")
                ?? MSingleton<MResLoader>.singleton.GetSharedAssetFromPool(
                    typeof(GameObject), "UI/Prefabs/ItemPrefab", ".prefab")
                    as GameObject;
        if(nativeItemPrefab24 == null) throw new Exception(
            "Original native ItemPrefab missing");
        var native = Instantiate(nativeItemPrefab24, itemParent, false);
        native.name = "OriginalGameCardItem24";
        native.SetActive(true);
        var nativeRect = native.GetComponent<RectTransform>();
        nativeRect.pivot = nativeRect.anchorMin = nativeRect.anchorMax =
            new Vector2(.5f, .5f);
        nativeRect.anchoredPosition = Vector2.zero;
        nativeRect.localScale = Vector3.one * 1.1666666f;
        var cell = parent.GetOrCreateComponent<OriginalItemCell24>();
        // The last two flags say whether a stored card exists and whether this is a grid cell,
        // using the OfficialCard name prefix that RefreshVisible22 gives its cells.
        cell.Init(native, card.id, available, card.stored != null,
            parent.name.StartsWith("OfficialCard"));
        // Frames are forced to 100x104, the same size LightCard22 uses.
        foreach(var name in new[] { "Bg", "SelectPanel" }) {
            var background = Go(parent, name);
            if(background == null) continue;
            var frame = background.GetComponent<RectTransform>();
            frame.sizeDelta = new Vector2(100, 104);
        }
        // The deposit arrow appears only on grid cells whose card can be deposited but is not
        // collected. It is flipped 180 degrees, offset to (29,-29) from the centre of the 84x84
        // parent, and tinted orange.
        if(parent.name.StartsWith("OfficialCard") && card.canDeposit &&
            !card.collected) {
            var hint = NativeImage(itemParent, "CardCanDepositHint", 18, 12);
            hint.GetComponent<MLuaUICom>().SetSprite("Common1",
                "UI_Common_Icon_jiantou_01.png", false);
            hint.GetComponent<RectTransform>().anchoredPosition =
                new Vector2(29, -29);
            hint.transform.localRotation = Quaternion.Euler(0, 0, 180);
            hint.GetComponent<Image>().color = new Color(1, .72f, .08f, 1);
        }
    }

    /// <summary>
    /// Creates the grid lazily under the description scroll. Rows are rebuilt only when the card id
    /// or its awakening text differs from the cached pair. Otherwise, and whenever awake is off,
    /// only visibility is updated.
    /// </summary>
    void RefreshAwakeGrid24(Card17 card) {
        if(awakeGrid24 == null) {
            awakeGrid24 = new GameObject("OriginalAwakeAttributeGrid24",
                typeof(RectTransform));
            awakeGrid24.transform.SetParent(descriptionScroll.transform, false);
        }
        if(!awake) {
            SetAwakeVisibility24();
            return;
        }
        awakeGrid24.SetActive(true);
        if(awakeGridCard24 == card.id && awakeGridText24 == card.awakeText) {
            SetAwakeVisibility24();
            return;
        }
        // Old rows are hidden before the deferred Destroy so they do not render alongside the new
        // rows this frame.
        foreach(Transform child in awakeGrid24.transform) {
            child.gameObject.SetActive(false);
            Destroy(child.gameObject);
        }
        float y = 0;
        // Null text becomes a single empty line.
        foreach(var line in Regex.Split(card.awakeText ?? "", "\n")) {
            // A leading number followed by one of two suffix characters becomes the condition
            // column, and the rest becomes the effect. A line that does not match goes whole into
            // the effect with an empty condition, for example "10級 x" gives the condition "10級"
            // and the effect "x".
            var parsed = Regex.Match(line, @"^(\d+(?:級|星))\s*(.*)$");
            var condition = parsed.Success ? parsed.Groups[1].Value : "";
            var effect = parsed.Success ? parsed.Groups[2].Value : line;
            var left = OfficialLabel("AwakeCondition24",
                awakeGrid24.transform, condition, 18);
            left.alignment = TextAnchor.UpperLeft;
            Place(left.gameObject, awakeGrid24.transform, 0, y, 45, 30);
            var right = RichLabel21("AwakeEffect24", awakeGrid24.transform,
                effect, 18);
            right.rectTransform.sizeDelta = new Vector2(215, 40);
            // Forces a layout pass so preferredHeight reflects the new text at width 215 before it
            // is measured.
            Canvas.ForceUpdateCanvases();
            // Rows are at least 30 high. Otherwise they take the text height plus 6, so a
            // preferred height of 50 gives a row of 56, and y advances by that amount.
            var height = Mathf.Max(30, right.preferredHeight + 6);
            Place(right.gameObject, awakeGrid24.transform, 55, y, 215, height);
            y += height;
        }
        var rect = awakeGrid24.GetComponent<RectTransform>();
        rect.pivot = new Vector2(0, 1);
        rect.anchorMin = rect.anchorMax = new Vector2(0, 1);
        rect.anchoredPosition = new Vector2(8, -8);
        // Anchored top-left with a minimum height of 232, even when there are few rows.
        rect.sizeDelta = new Vector2(270, Mathf.Max(232, y));
        awakeGridText24 = card.awakeText;
        awakeGridCard24 = card.id;
        SetAwakeVisibility24();
    }
    /// <summary>
    /// Swaps the scroll's content between the grid and the plain description. Does nothing until
    /// the grid exists.
    /// </summary>
    void SetAwakeVisibility24() {
        if(awakeGrid24 == null) return;
        awakeGrid24.SetActive(awake);
        descriptionLabel.gameObject.SetActive(!awake);
        descriptionScroll.content = awake ? awakeGrid24.GetComponent<RectTransform>() :
            descriptionContent;
    }

    /// <summary>
    /// Replaces the suit panel's award widgets with a clone of the prefab's Lv block. Replaces the
    /// CanUse widgets with a cloned plate whose text becomes counterLabel24. Adds the plan control.
    /// The old objects are renamed and hidden rather than destroyed.
    /// </summary>
    void SetupLayout24() {
        var help = Go(gameObject, "OfficialCardBookHelp");
        if(help != null) Place(help, designLayout, 212, 34, 28, 28);
        var suitPrototype = CardBookResources17.Prefab(
            "UI/Prefabs/CardSuit/CardSuit");
        foreach(var name in new[] { "AwardBtn_Button", "AwardLevel_Text",
            "AwardProcess_Slider", "AwardProcessNum_Text" }) {
            var old = Go(suitView, name);
            if(old != null) {
                old.name = "PreservedBefore24_" + name;
                old.SetActive(false);
            }
            // Removing the cached lookup makes later searches for this name find the new clone
            // instead of the renamed original.
            if(findCache22.TryGetValue(suitView, out var cache)) cache.Remove(name);
        }
        var progress = Clone(Go(suitPrototype, "Lv"), suitView.transform,
            "OriginalOfficialCollectionProgress24");
        Place(progress, suitView.transform, 240, 20, 462.45f, 62.05f);
        progress.transform.localScale = new Vector3(.85f, .85f, 1);
        Active(progress, "Image (1)", false);
        Active(progress, "fx_ui_collectup_Object", false);
        Active(progress, "CollectRedSign_Object", false);
        Bind(progress, "AwardBtn_Button", OpenProgress);

        // Every descendant whose name contains CanUse is renamed and hidden, including inactive
        // ones.
        foreach(var old in suitView.GetComponentsInChildren<Transform>(true).Where(t =>
            t.name.Contains("CanUse"))) {
            old.name = "PreservedOldCanUse24";
            old.gameObject.SetActive(false);
        }
        var plate = Go(suitPrototype, "CanUse_Text");
        // The plate's parent is cloned as a container with all its children hidden, and then the
        // text itself is cloned into it.
        var container = Clone(plate.transform.parent.gameObject, suitView.transform,
            "OriginalCanUsePlate24");
        foreach(Transform t in container.transform) t.gameObject.SetActive(false);
        Place(container, suitView.transform, 252, 109, 240, 34);
        var text = Clone(plate, container.transform, "CanUse_Text");
        counterLabel24 = text.GetComponent<Text>();
        // Alphas are reset to 1 so the cloned text is visible whatever fade state it was copied
        // in.
        foreach(var group in text.GetComponentsInChildren<CanvasGroup>(true))
            group.alpha = 1;
        Place(text, container.transform, 4, 0, 232, 34);
        counterLabel24.alignment = TextAnchor.MiddleLeft;
        counterLabel24.canvasRenderer.SetAlpha(1);
        if(findCache22.TryGetValue(suitView, out var plateCache))
            plateCache.Remove("CanUse_Text");

        planRoot24 = new GameObject("OriginalSuitSchemeControl24",
            typeof(RectTransform));
        Place(planRoot24, suitView.transform, 547, 98, 210, 50);
        // Same two-step loading as the item prefab, and it throws when neither source has the
        // prefab.
        var schemePrototype = Resources.Load<GameObject>(
            "UI/Prefabs/MultiTalentsSelectPrefab")
            ?? MSingleton<MResLoader>.singleton.GetSharedAssetFromPool(
                typeof(GameObject), "UI/Prefabs/MultiTalentsSelectPrefab", ".prefab")
                as GameObject;
        if(schemePrototype == null) throw new Exception(
            "Original game scheme prefab missing");
        nativeScheme26 = planRoot24.AddComponent<OriginalSchemeCell26>();
        nativeScheme26.Init(schemePrototype);
        // After Init, the native child is looked up by name and centred, shifted 14 to the left.
        var native = Go(planRoot24, "OriginalNativeScheme26");
        var nativeRect = native.GetComponent<RectTransform>();
        nativeRect.pivot = nativeRect.anchorMin = nativeRect.anchorMax =
            new Vector2(.5f, .5f);
        nativeRect.anchoredPosition = new Vector2(-14, 0);
        nativeRect.localScale = Vector3.one;

    }
    void SetPlanPopup25(bool value) {
        if(nativeScheme26 != null) nativeScheme26.SetPopup(value);
    }

    /// <summary>
    /// Takes the last level, in array order, whose threshold is at most the current experience, and
    /// fills progress from that threshold to nextExperience. For example, with a threshold of 100,
    /// a next value of 300 and experience of 250, the fill is 150/200 = 0.75. When next is not
    /// above the threshold the fill is 1. The value goes to every progress_Image and to the slider.
    /// </summary>
    void SyncCollectionProgress27() {
        if(state == null) return;
        var progress = Go(suitView, "OriginalOfficialCollectionProgress24");
        if(progress == null) return;
        var level = (state.levels ?? new Level17[0]).LastOrDefault(l =>
            l.experience <= state.experience);
        var previous = level == null ? 0 : level.experience;
        var amount = state.nextExperience > previous ?
            Mathf.Clamp01((float)(state.experience - previous) /
                (state.nextExperience - previous)) : 1;
        foreach(var image in progress.GetComponentsInChildren<Image>(true))
            if(image.name == "progress_Image") image.fillAmount = amount;
        var slider = Go(progress, "AwardProcess_Slider").GetComponent<Slider>();
        slider.minValue = 0;
        slider.maxValue = 1;
        slider.value = amount;
    }
    /// <summary>
    /// Forwards any positive selection from the native control to ChoosePlan24. A pending switch
    /// not confirmed by RefreshPlans24 within four seconds is cleared, the control is refreshed,
    /// and a tip is sent.
    /// </summary>
    void PollPlan24() {
        if(nativeScheme26 != null) {
            var selected = nativeScheme26.Poll();
            if(selected > 0) ChoosePlan24(selected);
        }
        if(pendingPlan24 == 0 || Time.realtimeSinceStartup < pendingUntil24)
            return;
        pendingPlan24 = 0;
        RefreshPlans24();
        Send("tip:尚未確認方案切換，請確認條件後重試");
    }

    /// <summary>
    /// Only applies in combinations mode.
    /// </summary>
    void CenterQualityTabs24() {
        if(!combinations) return;
        var root = Go(gameObject, "IllustrationCardBg_Tog_Tem_Combine");
        var list = Find(root, "SubTogList") as RectTransform;
        if(list != null) list.anchoredPosition = new Vector2(22, -90);
    }

    /// <summary>
    /// Rejects a request while one is pending, ignores the current plan (a plan of 0 or less counts
    /// as 1), and blocks during cooldown. The remaining time is measured in Unix seconds, so a
    /// cooldownEnd of 1000 at time 970 reports 30 seconds.
    /// </summary>
    void ChoosePlan24(int plan) {
        if(pendingPlan24 != 0) {
            Send("tip:方案正在切換，請稍候");
            return;
        }
        if(plan == Math.Max(1, state.currentPlan)) return;
        var now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
        var remaining = state.cooldownEnd - now;
        if(remaining > 0) {
            Send("tip:方案切換冷卻中，剩餘 " + remaining + " 秒");
            return;
        }
        var selected = (state.plans ?? new Plan24[0]).FirstOrDefault(p => p.plan == plan);
        // A missing or unsaved plan has no suits, so it passes the check below.
        var suits = selected == null || !selected.saved ? new int[0] : selected.suits ?? new int[0];
        // A suit is bad when its id is unknown or its star is negative, or when its quality lies
        // outside 1 to 4 without qualityOpen.
        var bad = suits.Any(id => {
            var suit = state.suits.FirstOrDefault(s => s.id == id);
            return !(suit != null && suit.star >= 0) ||
                ((suit.quality < 1 || suit.quality > 4) && !suit.qualityOpen);
        });
        if(bad) {
            Send("tip:此方案有未達成的組合，請先補齊卡片及品質條件");
            return;
        }
        pendingPlan24 = plan;
        // Realtime is used so the four-second timeout ignores time scale.
        pendingUntil24 = Time.realtimeSinceStartup + 4;
        Send("switchplan:" + plan);
    }
    /// <summary>
    /// A pending switch is cleared once the state reports that plan. The native control is
    /// refreshed only when the JSON of the current plan, cooldown and plans changes.
    /// </summary>
    void RefreshPlans24() {
        if(nativeScheme26 == null || state == null) return;
        if(pendingPlan24 == state.currentPlan) pendingPlan24 = 0;
        counterLabel24.text = "可上陣組合數 " + state.activeCount + "/3";
        var next = JsonMapper.ToJson(new { current = state.currentPlan,
            cooldownEnd = state.cooldownEnd, plans = state.plans });
        if(next != planSignature37) {
            planSignature37 = next;
            nativeScheme26.Refresh(state);
        }
    }
    /// <summary>
    /// Reuses a child with this name or creates a rich or plain label. Rich text maps null to an
    /// empty string, while plain text goes through Clean. The text is assigned only when it
    /// changes.
    /// </summary>
    Text Label37(string name, Transform parent, string value, int size,
        bool rich) {
        var old = parent.Find(name);
        var text = old == null ? rich ? RichLabel21(name, parent, value, size) :
            OfficialLabel(name, parent, value, size) :
            old.GetComponent<Text>();
        text.gameObject.SetActive(true);
        var expected = rich ? value ?? "" : Clean(value);
        if(text.text != expected) text.text = expected;
        return text;
    }
    /// <summary>
    /// Uses the content of the first ScrollRect when it has one, and otherwise falls back to
    /// ScrollContent.
    /// </summary>
    static Transform ReusableScroll37(GameObject root, string name) {
        var go = Go(root, name);
        var scroll = go.GetComponents<ScrollRect>().FirstOrDefault();
        return scroll != null && scroll.content != null ?
            scroll.content : ScrollContent(root, name);
    }
    // A delta response carries no static metadata. Merge only state-owned
    // counts/stored data into the metadata retained by the last full open.
    void MergeDynamic37(CardBookState17 next) {
        // Full responses carry their own metadata and pass through unchanged.
        if(!next.delta) return;
        if(state == null) throw new Exception(
            "Card book delta before initial metadata");
        // ToDictionary throws on duplicate ids.
        var cards = state.cards.ToDictionary(c => c.id);
        var suits = state.suits.ToDictionary(s => s.id);
        // The counts must match, and each incoming id must be known, so every retained card and
        // suit is matched by count and id.
        if(next.cards.Length != cards.Count || next.suits.Length != suits.Count)
            throw new Exception("Card book metadata changed during delta");
        foreach(var c in next.cards) {
            if(!cards.TryGetValue(c.id, out var s))
                throw new Exception("Unknown delta card " + c.id);
            // Static fields are copied from the retained entry onto the incoming object, which
            // keeps its own dynamic fields.
            c.quality = s.quality; c.band = s.band; c.sort = s.sort;
            c.positionAtlas = s.positionAtlas; c.positionIcon = s.positionIcon;
            c.name = s.name; c.atlas = s.atlas; c.icon = s.icon;
            c.texture = s.texture; c.frameAtlas = s.frameAtlas;
            c.frameIcon = s.frameIcon; c.cellFrameAtlas = s.cellFrameAtlas;
            c.cellFrameIcon = s.cellFrameIcon; c.baseText = s.baseText;
            c.awakeText = s.awakeText; c.collectText = s.collectText;
            c.showDetail = s.showDetail; c.positions = s.positions;
        }
        foreach(var current in next.suits) {
            if(!suits.TryGetValue(current.id, out var s))
                throw new Exception("Unknown delta suit " + current.id);
            current.quality = s.quality; current.name = s.name;
            current.color = s.color; current.cards = s.cards;
            current.install = s.install; current.collection = s.collection;
            current.experience = s.experience;
        }
        // Levels come only from the full state, so they are carried over.
        next.levels = state.levels;
    }
    /// <summary>
    /// Returns "empty" when there is no card or nothing is stored. Otherwise it joins uid, slot,
    /// star, level and awakened with colons.
    /// </summary>
    static string StoredStamp37(Card17 card) {
        var s = card == null ? null : card.stored;
        return s == null ? "empty" : s.uid + ":" + s.slot + ":" + s.star +
            ":" + s.level + ":" + s.awakened;
    }
    /// <summary>
    /// Uses the same field order and separator as StoredStamp37, so a bag card's stamp matches the
    /// stamp of the same stored card.
    /// </summary>
    static string BagStamp37(BagCard17 b) {
        return b.uid + ":" + b.slot + ":" + b.star + ":" + b.level + ":" +
            b.awakened;
    }
}
}
