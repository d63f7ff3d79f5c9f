/*
 * Builds several parts of the card book view: the quality and position filter popup, the rich-text
 * description panel, the corner badges on card cells, and the grouped card list that is laid out
 * virtually. Filter edits go into draft sets and reach the committed detail sets and ApplyFilter
 * only on confirm. ReuseCardList21 compares a signature of the filtered list so that unchanged
 * order only patches changed cells in place. A changed order clears the per-cell states and needs
 * a full BuildVisibleList22. That method computes a placement for every card and leaves cell
 * creation to RefreshVisible22, which scrolling also calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ZalnoRel;
using MoonCommonLib;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace MIBELIX
{
    public sealed partial class OfficialCardBookView17 : MonoBehaviour
    {
        void PolishQualityIcons20()
        {
            // Nothing is restyled unless combinations is set; each "UI_IllustrationCardTabChange"
            // section found under the combine holder, inactive ones included, is handled the same
            // way.
            if (!combinations) return;
            GameObject holder = Go(gameObject, "IllustrationCardBg_Tog_Tem_Combine");
            foreach (Transform section in holder.GetComponentsInChildren<Transform>(true).Where(t => t.name=="UI_IllustrationCardTabChange"))
            {
                // Every descendant named "lock", at any depth, is hidden, not just direct
                // children.
                foreach (Transform hidden in section.GetComponentsInChildren<Transform>(true))
                    if (hidden.name=="lock") hidden.gameObject.SetActive(false);

                foreach (string child in new[]{"InstallOn","InstallOff"})
                {
                    // Either icon may be absent from a section and is then skipped; both present
                    // icons get the same sprite and tint, so on and off look identical.
                    GameObject icon = Go(section.gameObject, child);
                    if (icon == null) continue;
                    Image image = icon.GetComponent<Image>();
                    if (image != null)
                    {
                        // The override sprite is cleared so the sprite set through MLuaUICom is
                        // the one drawn.
                        image.overrideSprite = null;
                        icon.GetOrCreateComponent<MLuaUICom>().SetSprite("IllustrationEquipment", "UI_IllustrationEquipment_cardimg.png");
                        image.material = null;
                        image.color = new Color(1f, 0.67f, 0f);
                        image.type = Image.Type.Simple;
                        image.preserveAspect = true;
                    }
                    RectTransform rect = icon.GetComponent<RectTransform>();
                    rect.sizeDelta = new Vector2(21f, 20f);
                }
            }
        }

        void OpenFilters20()
        {
            // The committed sets are copied into the drafts on open, so closing without confirming
            // discards any edits.
            draftQualities20.Clear(); draftQualities20.UnionWith(detailQualities20);
            draftPositions20.Clear(); draftPositions20.UnionWith(detailPositions20);
            GameObject popup = Go(gameObject, "CardSearchPanel"); popup.SetActive(true); popup.transform.SetAsLastSibling();
            var scroll = ScrollContent(popup, "CardSearchGroup_LoopScrollRect");
            GameObject template = Go(gameObject, "FilterPanelAttrItemToggle"); template.SetActive(false);
            // Clones left from an earlier opening are hidden before Destroy because Unity destroys
            // objects only at the end of the frame; without this, old and new entries would
            // overlap for one frame.
            foreach (Transform old in scroll) if (old.name.StartsWith("OfficialFilter")) { old.gameObject.SetActive(false); UnityEngine.Object.Destroy(old.gameObject); }
            // Entries 0 to 5 are quality choices and entries 6 onward are positions; index 0 and
            // index 6 are the "all" entries of each block.
            string[] plan={"全部品質","綠卡","藍卡","紫卡","紅卡","橙卡","全部部位","武器","副手","頭飾","鎧甲","披肩","鞋子","飾品","臉飾","嘴飾","背飾"};
            List<GameObject> choices=new List<GameObject>();
            Action repaint=()=>{
                for(int i=0;i<choices.Count;i++){
                    string item=(string)choices[i].GetComponent<MLuaUIEventHandler>().arg;
                    // An "all" entry is lit when its set is empty; a position entry parses its
                    // handler arg as an EquipPos name and is lit when that value is in the
                    // position set.
                    bool on = i<=5 ? (i==0?detailQualities20.Count==0:detailQualities20.Contains(i-5)) : (i==6?detailPositions20.Count==0:detailPositions20.Contains((int)Enum.Parse(typeof(TALNEVEX.EquipPos),item)));
                    Image image=Go(choices[i],"Image").GetComponent<Image>(); Text label=Go(choices[i],"Text").GetComponent<Text>();
                    image.overrideSprite = on ? selectedFilter20 : null; image.type = on ? Image.Type.Sliced : Image.Type.Simple;
                    image.color = on ? new Color(1f,.62f,0f) : new Color(.72f,.72f,.72f); label.color=on?Color.black:new Color(.45f,.45f,.45f);
                }
            };
            for(int i=0;i<plan.Length;i++){
                int index=i;
                GameObject item=Clone(template,scroll,"OfficialFilter"+i);
                // Entries form two columns 190x40 at x -102 and 102, with rows 44 apart; for
                // example entry 5 lands in the right column at y -88, and the 17 entries take 9
                // rows.
                Top(item.GetComponent<RectTransform>(),190,40,i%2==0?-102:102,-(i/2)*44); Caption(item,plan[i]); choices.Add(item);
                // index is copied per iteration so each closure keeps its own entry; the first
                // flag is true only for entry 0, and the second argument is null for entries 0 to
                // 6 and an EquipPos value for the rest.
                Bind(item,()=>Dictionary20(ReferenceEquals(choices[index].GetComponent<MLuaUIEventHandler>().transform,choices[0].transform),index<=6?null:(object)(TALNEVEX.EquipPos)Enum.Parse(typeof(TALNEVEX.EquipPos),(string)choices[index].GetComponent<MLuaUIEventHandler>().arg),draftQualities20,draftPositions20,repaint));
            }
            ((RectTransform)scroll).sizeDelta=new Vector2(((RectTransform)scroll).sizeDelta.x,414);
            // Clearing only touches the draft sets and repaints; nothing is applied until the
            // confirm button.
            Bind(popup,"CardCleanupButton",()=>{Dictionary20(true,null,draftQualities20,draftPositions20,repaint);});
            // Confirm copies the drafts into the committed sets before ApplyFilter runs, so the
            // filter sees the new choices.
            Bind(popup,"CardSearchSure_Button",()=>{detailQualities20.Clear();detailQualities20.UnionWith(draftQualities20);detailPositions20.Clear();detailPositions20.UnionWith(draftPositions20);ApplyFilter();popup.SetActive(false);});
            Bind(popup,"CardCloseSearchButton",()=>popup.SetActive(false));
            repaint();
        }

        /// <summary>
        /// Creates a UIRichText under parent that borrows the font of CardCollectionText and opens
        /// clicked href links through Hyperlink.Open.
        /// </summary>
        UnityEngine.UI.Text RichLabel21(string name, Transform parent, string value, int size)
        {
            Text template=Go(gameObject,"CardCollectionText").GetComponent<Text>();
            GameObject holder=new GameObject(name, typeof(RectTransform), typeof(CanvasRenderer), typeof(UIRichText));
            holder.transform.SetParent(parent,false);
            UIRichText label=holder.GetComponent<UIRichText>();
            ((UnityEngine.UI.Text)label).font = template.font; ((UnityEngine.UI.Text)label).fontSize=size;
            ((UnityEngine.UI.Graphic)label).color=new Color(.22f,.30f,.49f); ((UnityEngine.UI.Text)label).supportRichText=true;
            ((UnityEngine.UI.Text)label).resizeTextForBestFit=false; ((UnityEngine.UI.Text)label).horizontalOverflow=HorizontalWrapMode.Wrap; ((UnityEngine.UI.Text)label).verticalOverflow=VerticalWrapMode.Overflow; ((UnityEngine.UI.Text)label).alignment=TextAnchor.UpperLeft;
            label.isUseDefaultHrefColor=false; ((UnityEngine.UI.Graphic)label).raycastTarget=true;
            ((UnityEvent<string,PointerEventData>)label.onHrefClick).AddListener((href,data)=>Hyperlink.Open(href));
            ((UnityEngine.UI.Graphic)label).rectTransform.sizeDelta=new Vector2(386,40); ((UnityEngine.UI.Text)label).text=value??"";
            return label;
        }

        /// <summary>
        /// Caches the "BackImg" child of the ItemCardPart prefab in a static field, so all views
        /// clone the same object after the first successful load.
        /// </summary>
        static GameObject PositionPrototype21()
        {
            if (cardPositionPrototype21 != null) return cardPositionPrototype21;
            // Resources is tried first and the shared resource pool second; if both yield nothing,
            // an exception is thrown.
            GameObject part=Resources.Load<GameObject>("UI/Prefabs/ItemPart/ItemCardPart") ?? MSingleton<MResLoader>.singleton.GetSharedAssetFromPool(typeof(GameObject),"UI/Prefabs/ItemPart/ItemCardPart",".prefab") as GameObject;
            if (part==null) throw new Exception("Original native ItemCardPart missing");
            cardPositionPrototype21=Go(part,"BackImg"); if(cardPositionPrototype21==null) throw new Exception("Original card-position backing missing");
            return cardPositionPrototype21;
        }

        /// <summary>
        /// Cards with no position icon get neither the frame corner nor the position badge.
        /// </summary>
        void NativePosition21(Transform holder, Card17 card)
        {
            if (string.IsNullOrEmpty(card.positionIcon)) return;
            // The 20x20 RectMask2D acts as a window on the frame: with its center at (-26,-26) and
            // the 84x84 frame moved back by (26,26), the frame stays centered on the cell. Only
            // the area from -36 to -16 on both axes, the frame's lower-left corner, shows through.
            GameObject cornerObject=new GameObject("OfficialPositionCorner23",typeof(RectTransform),typeof(RectMask2D));
            cornerObject.transform.SetParent(holder,false);
            RectTransform corner=cornerObject.GetComponent<RectTransform>(); corner.anchorMin=corner.anchorMax=corner.pivot=new Vector2(.5f,.5f);
            corner.anchoredPosition=new Vector2(-26,-26); corner.sizeDelta=new Vector2(20,20);
            GameObject frame=NativeImage(cornerObject.transform,"OriginalCardFrameCorner23",84,84);
            frame.GetComponent<RectTransform>().anchoredPosition=new Vector2(26,26);
            frame.GetComponent<MLuaUICom>().SetSprite(card.cellFrameAtlas,card.cellFrameIcon);
            frame.GetComponent<Image>().color=Color.white;

            GameObject holderObject=Clone(PositionPrototype21(),holder,"OfficialCardEquipPosition");
            // Only the cloned backing graphic is turned off; its child icon stays visible.
            Graphic background=holderObject.GetComponent<Graphic>(); if(background!=null) background.enabled=false;
            RectTransform bg=holderObject.GetComponent<RectTransform>(); bg.anchorMin=bg.anchorMax=bg.pivot=new Vector2(.5f,.5f);
            bg.anchoredPosition=new Vector2(0,2);
            bg.sizeDelta=new Vector2(70,70);
            bg.localScale=Vector3.one;

            GameObject icon=Go(holderObject,"EquipPositionIcon");
            if(icon==null) throw new Exception("Native card position icon missing");
            RectTransform position=icon.GetComponent<RectTransform>(); position.anchorMin=position.anchorMax=position.pivot=new Vector2(.5f,.5f);
            position.anchoredPosition=new Vector2(-24,-25); position.sizeDelta=new Vector2(17,12);
            position.localScale=Vector3.one;
            icon.GetOrCreateComponent<MLuaUICom>().SetSprite(card.positionAtlas,card.positionIcon);
            // The badge's final size is 14x14, set after the sprite assignment.
            position.sizeDelta=new Vector2(14,14);
            Image image=icon.GetComponent<Image>(); image.color=Color.white; image.preserveAspect=true; image.type=Image.Type.Simple;
            // Every badge graphic ignores raycasts so clicks reach the card cell underneath.
            foreach(Graphic child in holderObject.GetComponentsInChildren<Graphic>(true))
                child.raycastTarget=false;
        }

        string CellSignature21(Card17 c)
        {
            // Encodes collected and depositable as two digits, for example "10" for collected and
            // not depositable; ReuseCardList21 compares these strings per cell.
            return (c.collected?"1":"0")+(c.canDeposit?"1":"0");
        }

        /// <summary>
        /// Returns false when the caller must rebuild the list; returns true after patching
        /// existing cells for cards whose state changed.
        /// </summary>
        bool ReuseCardList21(Card17[] filtered)
        {
            // The signature covers id, group and sort key of every card in order, so any change in
            // membership or order forces a rebuild.
            string signature=string.Join(",",filtered.Select(c=>c.id+":"+c.sortGroup+":"+c.sorting).ToArray());
            // On a mismatch, or when no cells exist yet, the new signature is stored and per-cell
            // states are forgotten, because rebuilt cells start fresh.
            if(signature!=listSignature21 || cards.Count==0){listSignature21=signature;cellSignatures21.Clear();return false;}
            // ToDictionary throws if two filtered cards share an id.
            Dictionary<int,Card17> current=filtered.ToDictionary(c=>c.id);
            foreach(GameObject cell in cards)
            {
                if(!cell.name.StartsWith("OfficialCard")) continue;
                // Cell names are "OfficialCard" (12 characters) followed by the id, so
                // "OfficialCard305" yields 305; cells whose id is not in the filtered set are
                // skipped.
                int id; if(!int.TryParse(cell.name.Substring(12),out id)||!current.ContainsKey(id)) continue;
                Card17 c=current[id]; string state=CellSignature21(c),old;
                // A cell whose stored state matches the current one is left untouched.
                if(cellSignatures21.TryGetValue(id,out old)&&old==state) continue;
                cellSignatures21[id]=state;
                OriginalItemCell24 behavior=cell.GetComponent<OriginalItemCell24>(); if(behavior!=null)behavior.UpdateCard(c.collected||c.canDeposit,false);
                Transform parent=Find(cell,"CardItem")??Find(cell,"ItemParent")??cell.transform;
                GameObject hint=Go(cell,"CardCanDepositHint");bool visible=c.canDeposit&&!c.collected;
                // The deposit hint is shown only for cards that can be deposited but are not
                // collected; it is created only when first needed and is toggled afterwards.
                if(hint!=null)hint.SetActive(visible);else if(visible)
                {
                    hint=NativeImage(parent,"CardCanDepositHint",18,12);
                    hint.GetComponent<MLuaUICom>().SetSprite("Common1","UI_Common_Icon_jiantou_01.png");
                    hint.GetComponent<RectTransform>().anchoredPosition=new Vector2(29,-29);
                    // The arrow sprite is turned 180 degrees and tinted orange, and sits near the
                    // lower-right of the cell.
                    hint.transform.localRotation=Quaternion.Euler(0,0,180);
                    hint.GetComponent<Image>().color=new Color(1,.72f,.08f);
                }
            }
            return true;
        }

        void SetupNative21()
        {
            // The original search button's image is cloned into the quality and position row, and
            // the button itself is then hidden.
            GameObject root=Go(gameObject,"OfficialQualityAndPosition"),original=Go(gameObject,"CardSearchButton");
            GameObject icon=Go(original,"Image");
            if(icon!=null)
            {
                GameObject filter=Clone(icon,root.transform,"OfficialQualityFilterIcon21");
                RectTransform iconRect=filter.GetComponent<RectTransform>();
                iconRect.anchorMin=iconRect.anchorMax=iconRect.pivot=new Vector2(.5f,.5f);
                iconRect.anchoredPosition=new Vector2(-125,0);
                iconRect.sizeDelta=new Vector2(23,23);
                // The cloned icon ignores raycasts so clicks fall through to the row beneath.
                foreach(Graphic graphic in filter.GetComponentsInChildren<Graphic>()) graphic.raycastTarget=false;
            }
            Place(root,detailLayout.transform,220,99,320,44);
            RectTransform backdrop=Go(root,"Image (1)").GetComponent<RectTransform>();
            // The backdrop stretches over the whole row and reaches 6 units past its top and
            // bottom.
            backdrop.anchorMin=Vector2.zero;backdrop.anchorMax=Vector2.one;backdrop.offsetMin=new Vector2(0,-6);backdrop.offsetMax=new Vector2(0,6);
            foreach(Text label in root.GetComponentsInChildren<Text>(true)){label.alignment=TextAnchor.MiddleCenter;label.rectTransform.anchoredPosition=new Vector2(12,0);label.rectTransform.sizeDelta=new Vector2(260,40);} original.SetActive(false);
            Place(Go(gameObject,"CardSearchInputField"),detailLayout.transform,556,99,358,44);
            GameObject fog=Clone(Go(Go(gameObject,"CardDescScroll"),"Adorn"),detailLayout.transform,"OfficialDescriptionFog21");
            foreach(Graphic graphic in fog.GetComponentsInChildren<Graphic>(true)) graphic.raycastTarget=false;
            // The fog takes the description scroll's sibling index, which places it just before
            // the scroll in draw order.
            Place(fog,detailLayout.transform,920,382,330,275);fog.transform.SetSiblingIndex(descriptionScroll.transform.GetSiblingIndex());
            ((UnityEngine.UI.Graphic)descriptionScroll.GetComponent<Image>()).color=new Color(1,1,1,0);
            // The old label is kept in rawDesc before descriptionLabel is replaced, so it can
            // still be hidden. The new rich label becomes the scroll content at offset (8,8) with
            // a 270x232 size.
            Text rawDesc=descriptionLabel;descriptionLabel=RichLabel21("OfficialDescriptionText21",descriptionScroll.transform,"",18);Place(descriptionLabel.gameObject,descriptionScroll.transform,8,8,270,232);descriptionContent=((UnityEngine.UI.Graphic)descriptionLabel).rectTransform;descriptionScroll.content=descriptionContent;rawDesc.gameObject.SetActive(false);
            Place(Go(gameObject,"CardGotoButton"),detailLayout.transform,1090,655,140,48);
            GameObject panel=Go(gameObject,"CardSearchPanel");
            foreach(string child in new[]{"CardCleanupButton","CardSearchSure_Button"})
            {
                GameObject button=Go(panel,child);
                RectTransform rect=button.GetComponent<RectTransform>();
                rect.sizeDelta=new Vector2(180,60);
                // Both popup buttons get 20-point labels centered in 170x44 with best fit turned
                // off.
                foreach(Text label in button.GetComponentsInChildren<Text>(true))
                {
                    label.fontSize=20;label.resizeTextForBestFit=false;
                    label.rectTransform.anchorMin=label.rectTransform.anchorMax=label.rectTransform.pivot=new Vector2(.5f,.5f);
                    label.rectTransform.anchoredPosition=Vector2.zero;label.rectTransform.sizeDelta=new Vector2(170,44);
                }
            }
        }

        void RefreshDescription21()
        {
            RefreshAttributeTabs();
            // The selected cell is found by the name "OfficialCard" plus the selected id; it is
            // null when that card has no cell.
            GameObject selected=cards.FirstOrDefault(cell=>cell.name=="OfficialCard"+selectedCard);
            // Highlights are switched only when the selection moves, turning off the previous cell
            // before the new one.
            if(selectedCell21!=selected){if(selectedCell21!=null)Active(selectedCell21,"SelectPanel",false);if(selected!=null)Active(selected,"SelectPanel",true);selectedCell21=selected;}
            Card17 c=Card(selectedCard);Active(gameObject,"Card",c!=null);
            // With no card selected, the card display is hidden and the label shows a fixed
            // message; nothing else is updated.
            if(c==null){descriptionLabel.text="沒有符合條件的卡片";return;}
            // The name, frame and artwork are loaded only when the selected card changes, so state
            // refreshes skip the async texture load.
            if(artwork21!=selectedCard)
            {
                Text(gameObject,"CardName",c.name);
                GameObject frame=Go(gameObject,"CardFrame");frame.GetOrCreateComponent<MLuaUICom>().SetSprite(c.frameAtlas,c.frameIcon);
                GameObject image=Go(gameObject,"CardImage");image.GetOrCreateComponent<MLuaUICom>().SetRawTexAsync(c.texture);
                artwork21=selectedCard;
            }
            // In awakened mode only the awake text shows; otherwise the base text is followed by
            // the collection block, colored differently for collected and uncollected cards.
            string text=(awake?c.awakeText:c.baseText)+(awake?"":"\n\n<color="+(c.collected?"#D68C38":"#8B909C")+">收藏屬性：\n"+c.collectText+"</color>");
            // 数量更新也会刷新库存状态，但不应把描述 ScrollRect
            // 重置到顶部。仅在卡片或觉醒状态变化时复位一次。
            bool reset=descriptionCard21!=selectedCard||descriptionAwake21!=awake;
            // The label, content size and awake grid change only when the text changed. The
            // content height is at least 232, for example a preferred height of 300 gives 320 and
            // one of 100 gives 232.
            if(text!=lastDescription21){descriptionLabel.text=text;descriptionContent.sizeDelta=new Vector2(270,Mathf.Max(232,descriptionLabel.preferredHeight+20));RefreshAwakeGrid24(c);lastDescription21=text;}
            // (8,-8) returns the content to the offset set in SetupNative21.
            if(reset){descriptionContent.anchoredPosition=new Vector2(8,-8);descriptionScroll.verticalNormalizedPosition=1;}
            SetAwakeVisibility24();
            descriptionCard21=selectedCard;descriptionAwake21=awake;
            // Exactly one of the collect and take-out buttons is active, chosen by whether the
            // card is collected.
            Active(gameObject,"CardCollectionStateButton",!c.collected);Active(gameObject,"CardTakeOutButton",c.collected);
            Caption(Go(gameObject,"CardCollectionStateButton"),"收藏");Caption(Go(gameObject,"CardTakeOutButton"),"取出");
            Caption(Go(gameObject,"CardGotoButton"),"卡片培養");Caption(Go(gameObject,"CardGetButton"),"獲取途徑");
        }

        /// <summary>
        /// Searches depth first: root itself, then each child by name, then that child's subtree.
        /// It returns the first match in child order, or null.
        /// </summary>
        static Transform FindDepth22(Transform root,string name)
        {
            if(root.name==name)return root;
            for(int i=0;i<root.childCount;i++)
            {
                Transform child=root.GetChild(i);if(child.name==name)return child;
                Transform nested=FindDepth22(child,name);if(nested!=null)return nested;
            }
            return null;
        }

        void OnDestroy()
        {
            findCache22.Clear();
        }

        void SetupVirtual22()
        {
            var scrolls=Go(gameObject,"ScrollCard").GetComponents<ScrollRect>();
            // ScrollCard carries more than one ScrollRect; the first one that is not a
            // LoopListView2 drives the virtual list, and First throws if there is none.
            cardScroll22=scrolls.First(scroll=>!(scroll is LoopListView2));
            cardScroll22.onValueChanged.AddListener(_=>RefreshVisible22());
        }

        /// <summary>
        /// Swaps new card data into existing placements by id without moving them; placements whose
        /// id is missing from filtered keep their old data.
        /// </summary>
        void RefreshVirtualData22(Card17[] filtered)
        {
            Dictionary<int,Card17> current=filtered.ToDictionary(c=>c.id);
            foreach(CardPlacement22 p in placements22) if(current.TryGetValue(p.card.id,out Card17 c))p.card=c;
        }

        void BuildVisibleList22(Card17[] filtered)
        {
            // Marks visibility as pending and records the next frame number for later checks.
            pendingVisible27=true; visibleAfterFrame27=Time.frameCount+1;
            // Old cells, cached selection, visible cells and placements are all cleared, and the
            // list scrolls back to the top before the layout is recomputed.
            Clear(cards);selectedCell21=null;visibleCells22.Clear();placements22.Clear();((RectTransform)cardContent).anchoredPosition=Vector2.zero;
            float y=0;
            // GroupBy keeps groups in the order their first card appears, so the filtered order
            // decides header order.
            foreach(IGrouping<int,Card17> group in filtered.GroupBy(c=>c.sortGroup))
            {
                GameObject header=Clone(headerPrototype,cardContent,"OfficialLevelGroup"+group.Key);
                Top(header.GetComponent<RectTransform>(),640,30,0,-y);Text(header,"MonsterLimitText",BandName(group.Key));cards.Add(header);y+=36;
                int n=0;foreach(Card17 card in group)
                {
                    // Placements form six columns 108 apart from x -270 to 270, with rows 114
                    // apart; only placements are recorded here, and cells come from
                    // RefreshVisible22.
                    placements22.Add(new CardPlacement22{card=card,x=-270+(n%6)*108,y=y+(n/6)*114});n++;
                }
                // A group of 7 cards under a header at y 0 has rows at 36 and 150, and y then
                // becomes 36 + 2*114 + 12 = 276 for the next header.
                y+=(float)Math.Ceiling(n/6d)*114+12;
            }
            RectTransform content=(RectTransform)cardContent;content.sizeDelta=new Vector2(content.sizeDelta.x,y);
            // If the selected card is no longer listed, selection moves to the first filtered
            // card, or to 0 when nothing matches.
            Active(gameObject,"CardNotFoundText",filtered.Length==0);if(filtered.All(c=>c.id!=selectedCard))selectedCard=filtered.Length==0?0:filtered[0].id;
            RefreshVisible22();
        }
    }
}
