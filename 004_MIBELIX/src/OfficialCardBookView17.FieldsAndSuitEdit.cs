/*
 * Holds the view's cached UI state and two incremental refresh paths for card suits.
 * RefreshSuitRows37 patches existing suit row cells in place against the previous state. It
 * returns false as soon as the rows no longer line up, so the caller can rebuild them instead.
 * RenderEdit37 builds or reuses the suit edit modal: numbered equipped slots, then a three-column
 * grid of bag copies, with stale copy cells pruned. Both paths compare per-card stamps so
 * unchanged cells are not redrawn, and editStamps37 is keyed by cell name, so cell names must stay
 * unique.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace MIBELIX {
public sealed partial class OfficialCardBookView17 : MonoBehaviour {
    private int previewStar = -1;
    private string query = "", rewardSignature32 = "";
    private string lastState = "";
    private readonly HashSet<int> detailQualities20 = new HashSet<int>();
    private readonly HashSet<int> detailPositions20 = new HashSet<int>();
    private readonly HashSet<int> draftQualities20 = new HashSet<int>();
    private readonly HashSet<int> draftPositions20 = new HashSet<int>();
    private string listSignature21 = "";
    private string lastDescription21 = "";
    private int artwork21 = -1, descriptionCard21 = -1;
    private readonly Dictionary<int, string> cellSignatures21 = new Dictionary<int, string>();
    private readonly List<CardPlacement22> placements22 = new List<CardPlacement22>();
    private readonly Dictionary<int, GameObject> visibleCells22 = new Dictionary<int, GameObject>();
    /// <summary>
    /// Static, so this cache is shared by every instance of the view.
    /// </summary>
    private static readonly Dictionary<GameObject, Dictionary<string, Transform>> findCache22 = new Dictionary<GameObject, Dictionary<string, Transform>>();
    private int lastFillFrame27 = -1;
    private string awakeGridText24 = "";
    private int awakeGridCard24 = -1;
    private readonly Dictionary<int, float> rewardPending32 = new Dictionary<int, float>();
    private int editSlot28 = -1;
    private string editSignature28 = "", planSignature37 = "";
    /// <summary>
    /// Last stamp applied to each edit cell, by cell name; an entry is dropped when its bag copy
    /// cell is destroyed.
    /// </summary>
    private readonly Dictionary<string, string> editStamps37 = new Dictionary<string, string>();
    private readonly List<GameObject> cards = new List<GameObject>(), suits = new List<GameObject>(), attributes = new List<GameObject>();
    /// <summary>
    /// Captured before the edit modal is rebuilt and restored afterwards, so re-rendering does not
    /// move the list.
    /// </summary>
    private sealed class SavedScroll32 {
        public UnityEngine.UI.ScrollRect scroll;
        public RectTransform content;
        public Vector2 position;
    }

    private sealed class CardPlacement22 {
        public Card17 card;
        public float x, y;
    }

    /// <summary>
    /// Returns true only when the rows could be patched in place. A null state, a different
    /// filtered row set or order, a new suit or a changed card list gives false, and the caller
    /// must rebuild.
    /// </summary>
    private bool RefreshSuitRows37(CardBookState17 previous) {
        if (previous == null || state == null) return false;
        // A quality of 0 means no filter.
        var rows = state.suits.Where(s => quality == 0 || s.quality == quality).ToArray();
        // Existing cells are matched by index and by the name "OfficialSuit" plus id, so order
        // matters as well as count.
        if (rows.Length != suits.Count || rows.Where((s, i) => suits[i] == null || suits[i].name != "OfficialSuit" + s.id).Any()) return false;
        // Every check runs before any cell is touched, so a false return leaves the cells as they
        // were.
        foreach (var row in rows) { var old = previous.suits.FirstOrDefault(s => s.id == row.id); if (old == null || !old.cards.SequenceEqual(row.cards)) return false; }
        for (int i = 0; i < rows.Length; i++) {
            // First cannot fail here, because the loop above confirmed every row has a previous
            // entry.
            var row = rows[i]; var old = previous.suits.First(s => s.id == row.id); GameObject cell = suits[i];
            Active(cell, "Using", row.active);
            Active(cell, "Lock", row.star < 0);
            Active(cell, "Select", row.id == selectedSuit);
            Active(cell, "ActiveBg", row.star >= 0);
            Active(cell, "DeactiveBg", row.star < 0);
            // Stars are redrawn only when the star value changes; a negative (locked) value draws
            // zero stars and hides the star parent.
            if (old.star != row.star) Stars(cell, Math.Max(0, row.star));
            var boardStars = Find(cell, "StarParent"); if (boardStars != null) boardStars.gameObject.SetActive(row.star >= 0);
            // Shown when any claim flag up to index history is false. With claimed
            // {true,false,false}, history 1 shows it and history 0 hides it; a null array hides
            // it.
            Active(cell, "RedSign", (row.claimed ?? new bool[0]).Where((x, ix) => ix <= row.history && !x).Any());
            foreach (int id in row.cards) {
                var card = Card(id); var oldCard = previous.cards.FirstOrDefault(c => c.id == id);
                // Only members whose stored stamp differs from the previous state get UpdateCard.
                if (StoredStamp37(card) == StoredStamp37(oldCard)) continue;
                var member = Find(cell, "OfficialSuitMember" + id);
                if (member != null) { var item = member.GetComponent<OriginalItemCell24>(); if (item != null) item.UpdateCard(card.stored != null, card.stored != null); }
            }
        }
        // Collection level and experience labels are updated, and then the dependent panels are
        // refreshed.
        Text(suitView, "AwardLevel_Text", state.collectionLevel.ToString());
        Text(suitView, "AwardProcessNum_Text", state.experience + "/" + state.nextExperience);
        RefreshSuit(); RefreshPlans24(); SyncCollectionProgress27();
        return true;
    }

    /// <summary>
    /// A cell counts as changed if no stamp is recorded for its name or the stamp differs. A cell
    /// without OriginalItemCell24 is first filled by FillCardIcon and always treated as changed.
    /// The bag copy overlay is applied only for bagSlot of 0 or more.
    /// </summary>
    private void UpdateEditCell37(GameObject cell, Card17 card, string stamp, bool available, bool stored, int bagSlot) {
        string previousStamp;
        bool changed = !editStamps37.TryGetValue(cell.name, out previousStamp) || previousStamp != stamp;
        OriginalItemCell24 item = cell.GetComponent<OriginalItemCell24>();
        if (item == null) {
            FillCardIcon(cell, card, available);
            item = cell.GetComponent<OriginalItemCell24>();
            changed = true;
        } else if (changed) item.UpdateCard(available, stored);
        if (changed && bagSlot >= 0) item.ShowBagCopy31(bagSlot);
        editStamps37[cell.name] = stamp;
        cell.SetActive(true);
    }

    /// <summary>
    /// Does nothing if editSuit28 is not in the state; otherwise the scroll position is captured
    /// first and restored last.
    /// </summary>
    private void RenderEdit37() {
        Suit17 suit = state.suits.FirstOrDefault(x => x.id == editSuit28);
        if (suit == null) return;
        GameObject root = modal;
        SavedScroll32 saved = CaptureNamedScroll32(root, "CardContent_LoopScrollRect");
        editSignature28 = EditSignature28();
        Text(root, "CardSuitName_Text", suit.name);
        Text(root, "Title_Text", "編輯套裝");
        GameObject equippedProto = Go(root, "CardSuitEditElemen"), bagProto = Go(root, "CardSuitBagCard");
        // Throws if either template is missing.
        if (equippedProto == null || bagProto == null) throw new Exception("Official edit templates missing");
        // Templates stay hidden; the clones are activated by UpdateEditCell37.
        equippedProto.SetActive(false); bagProto.SetActive(false);
        // Positions are 1-based, so the first card goes under CardPos1.
        int position = 0;
        foreach (int id in suit.cards) {
            Card17 card = Card(id);
            position++;
            Transform slotParent = Find(root, "CardPos" + position);
            string cellName = "OfficialEquippedMember" + id;
            // An existing cell is reused by name, which keeps its recorded stamp valid.
            Transform existing = slotParent.Find(cellName);
            GameObject cell = existing == null ? Clone(equippedProto, slotParent, cellName) : existing.gameObject;
            // Equipped cells pass -1, so no bag copy overlay is shown.
            UpdateEditCell37(cell, card, StoredStamp37(card), card.stored != null, card.stored != null, -1);
            Active(cell, "BtnRemove_Button", card.stored != null);
            Bind(cell, delegate {
                editCard28 = id;
                OriginalItemCell24 item = cell.GetComponent<OriginalItemCell24>();
                if (item != null) item.ShowTips27();
            });
            Bind(cell, "BtnRemove_Button", delegate { SubmitEdit28("remove:" + id); });
        }
        GameObject list = Go(root, "CardContent_LoopScrollRect");
        // Picks an enabled component whose exact type is ScrollRect, which excludes subclasses; if
        // there is none, ScrollContent supplies the content.
        UnityEngine.UI.ScrollRect scroll = list.GetComponents<UnityEngine.UI.ScrollRect>().FirstOrDefault(x => x.GetType() == typeof(UnityEngine.UI.ScrollRect) && x.enabled);
        Transform content = scroll != null && scroll.content != null ? scroll.content : ScrollContent(root, "CardContent_LoopScrollRect");
        int count = 0;
        bool slotFound = false;
        // Collects every copy cell name from this pass, for pruning below.
        HashSet<string> names = new HashSet<string>();
        foreach (int id in suit.cards) {
            Card17 card = Card(id);
            foreach (BagCard17 copy in card.bag ?? new BagCard17[0]) {
                // Each name is unique per card id and bag slot.
                string cellName = "OfficialBagCopy" + id + "_" + copy.slot;
                names.Add(cellName);
                Transform existing = content.Find(cellName);
                GameObject cell = existing == null ? Clone(bagProto, content, cellName) : existing.gameObject;
                UpdateEditCell37(cell, card, BagStamp37(copy), true, false, copy.slot);
                // Three columns 78 apart starting at x -78, with rows 94 apart. For example, count
                // 4 lands at x 0, y -94.
                Top(cell.GetComponent<RectTransform>(), 84, 104, -78 + count % 3 * 78, -(count / 3) * 94);
                cell.transform.localScale = Vector3.one * 0.85714287f;
                GameObject icon = Go(cell, "OriginalGameCardItem24");
                if (icon != null) {
                    // The count label, set to "1", is shown only for copies that are not awakened.
                    Active(icon, "ItemCount", !copy.awakened);
                    if (!copy.awakened) Text(icon, "ItemCount", "1");
                }
                // Copied to a local so the click handler keeps this copy's slot.
                int slot = copy.slot;
                bool selected = slot == editSlot28;
                slotFound |= selected;
                Active(cell, "Select", selected);
                Bind(cell, delegate {
                    editSlot28 = slot;
                    editCard28 = id;
                    // A click moves the Select highlight directly, without re-rendering.
                    foreach (Transform child in content) Active(child.gameObject, "Select", child.gameObject == cell);
                });
                count++;
            }
        }
        // Copy cells not produced in this pass are released, their stamp is removed, and they are
        // hidden at once because Destroy takes effect later.
        foreach (Transform child in content) {
            if (!child.name.StartsWith("OfficialBagCopy") || names.Contains(child.name)) continue;
            OriginalItemCell24 item = child.GetComponent<OriginalItemCell24>();
            if (item != null) item.Release();
            editStamps37.Remove(child.name);
            child.gameObject.SetActive(false);
            Destroy(child.gameObject);
        }
        // Clears the selection when the selected slot no longer exists.
        if (!slotFound) editSlot28 = -1;
        RectTransform rect = (RectTransform)content;
        // Height is ceil(count/3) times 94 with a minimum of 100; 7 copies give 3 rows and a
        // height of 282, and 0 copies give 100.
        rect.sizeDelta = new Vector2(rect.sizeDelta.x, Mathf.Max(100f, (float)Math.Ceiling(count / 3d) * 94f));
        Text(root, "InsertBtn_Text", "選擇卡片放入");
        Bind(root, "InsertCard_Button", delegate {
            // Insert needs a selected bag slot; otherwise a tip is sent.
            if (editSlot28 < 0) Send("tip:請先選擇背包中的卡片；已占用的位置請先卸下");
            else SubmitEdit28("insert:" + editSlot28);
        });
        Text(root, "BtnUpgrade_Text", "前往培養");
        // Closes the modal, then sends evolve for the card clicked last.
        Bind(root, "GoUpgrade_Button", delegate { CloseModal(); Send("evolve:" + editCard28); });
        SetEditBusy28(editPending28);
        // Restored after the content has been resized, so the saved position applies to the final
        // layout.
        RestoreScroll32(saved);
    }
}
}
