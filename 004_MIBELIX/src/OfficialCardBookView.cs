/*
 * Renders the card-combination (suit) screen and its pop-ups from the shared `state` snapshot, and
 * turns player actions into command strings passed to `Send`, such as "activate:" plus an id or
 * "claimstar:" plus a rank. `BuildSuits` rebuilds the suit list, resets `selectedSuit` when needed
 * and then calls `RefreshSuit`, which draws the detail panel for that selection through
 * `AttributeInfo` and `Stars`. `Modal` keeps one pop-up in `modal` at a time and names it
 * "OfficialModal" plus the prefab name, and later refresh, poll and busy methods check that name
 * before acting. Star-award claims are tracked in `rewardPending32` and `rewardSignature32` so
 * that redraws happen only when something changes.
 */
using System;using System.IO;using System.Linq;using System.Collections;using System.Collections.Generic;using System.Reflection;using UnityEngine;using UnityEngine.UI;using LitJson;using MoonCommonLib;
namespace MIBELIX{public sealed partial class OfficialCardBookView17:MonoBehaviour{
/// <summary>
/// Hides every child of `parent`, then shows the label named "OfficialAttributeText". If that label
/// doesn't exist yet, it is cloned once from this view's "CardCollectionText" object, and the
/// method throws if that style source is missing.
/// </summary>
void FillDescription(GameObject parent,string text){if(parent==null)return;foreach(Transform b in parent.transform)b.gameObject.SetActive(false);var label=parent.transform.Find("OfficialAttributeText")?.gameObject;if(label!=null)label.SetActive(true);else{var source=Go(gameObject,"CardCollectionText");if(source==null)throw new Exception("Official attribute text style missing");label=Clone(source,parent.transform,"OfficialAttributeText");}
// The label is 350 wide and its height follows the wrapped text plus 12, never below 100. For
// example, a preferred height of 200 gives 212, and one of 50 gives 100.
var t=label.GetComponentInChildren<Text>(true);if(t!=null){t.supportRichText=true;t.text=Clean(text);t.alignment=TextAnchor.UpperLeft;t.horizontalOverflow=HorizontalWrapMode.Wrap;t.verticalOverflow=VerticalWrapMode.Overflow;var r=label.GetComponent<RectTransform>();Top(r,350f,Mathf.Max(100f,t.preferredHeight+12f),0f,0f);}}
/// <summary>
/// Does nothing unless `state` is present and `combinations` is set. Only suits with star &gt;= 0
/// or that are active are listed. Rows are 115 tall and step down by 122 each. A colour without a
/// leading '#' gets one added, so "ff0000" parses as "#ff0000"; a null colour becomes "#", fails to
/// parse and leaves the default colours.
/// </summary>
void BuildSuits(){if(state==null||!combinations)return;Clear(suits);var display=state.suits.Where(x=>x.star>=0||x.active).ToArray();float y=0;foreach(var row in display){var u=Clone(suitPrototype,suitContent,"OfficialSuit"+row.id);Top(u.GetComponent<RectTransform>(),505f,115f,0f,-y);Text(u,"SuitName_Text",row.name);if(ColorUtility.TryParseHtmlString((row.color??"").StartsWith("#")?row.color:"#"+row.color,out var color))
foreach(string c in new[]{"SuitName_Text","NameIcon_Image"}){var go=Go(u,c);if(go!=null){var cg=go.GetComponent<Graphic>();if(cg!=null)cg.color=color;}}
            // A negative star value marks the suit as locked, because its member cards are not all
            // placed.
            Active(u,"Using",row.active);Text(u,"Using","上陣");Active(u,"Lock",row.star<0);Active(u,"Select",row.id==selectedSuit);
            // The member-card template is hidden and cloned for each card; the looping scroll rect
            // is turned off in its place.
            var template=Go(u,"CardSuitCardElement");
            // Member cards are laid out in one row from x = -203 in steps of 76 at 0.75 scale, so
            // the third card (n = 2) sits at x = -51. A card id that `Card` cannot resolve throws
            // instead of being skipped. Each row's click selects it and shows the info panel, and
            // the star button calls `activate` for that id.
            if(template!=null){template.SetActive(false);Active(u,"CardContent_LoopScrollRect",false);int n=0;foreach(int cid in row.cards){var v=Card(cid);if(v==null)throw new Exception("Excluded card reached combination view "+cid);var cell=Clone(template,u.transform,"OfficialSuitMember"+cid);FillCardIcon(cell,v,v.stored!=null);var rt=cell.GetComponent<RectTransform>();rt.pivot=rt.anchorMin=rt.anchorMax=new Vector2(.5f,.5f);rt.anchoredPosition=new Vector2(-203f+n*76,-10f);rt.localScale=new Vector3(.75f,.75f,1f);Bind(cell,()=>openCard(v.id,false));n++;}}            Stars(u,Math.Max(0,row.star));var bg=Find(u,"StarParent");if(bg!=null)bg.gameObject.SetActive(row.star>=0);Active(u,"ActiveBg",row.star>=0);Active(u,"DeactiveBg",row.star<0);Active(u,"RedSign",(row.claimed??new bool[0]).Where((_,i)=>i>0&&row.history>=i).Any());Bind(u,"Click_Button",()=>{selectedSuit=row.id;Active(suitView,"EditBg",false);Active(suitView,"SuitInfo",true);RefreshSuit();});Bind(u,"StarClick_Button",()=>activate(row.id,false));suits.Add(u);y+=122;}
// The scroll content height equals the summed row pitch, so three rows give 366. When no listed
// suit is active, the selection resets to the first listed id, or to 0 when the list is empty. The
// slider measures progress from the last level threshold already reached: with threshold 100, next
// 300 and experience 200 it shows 0.5. It shows 1 when next is not above that threshold.
var content=(RectTransform)suitContent;content.sizeDelta=new Vector2(content.sizeDelta.x,y);if(display.All(x=>!x.active))selectedSuit=display.Length==0?0:display[0].id;Text(suitView,"CanUse_Text","可上陣組合數 "+state.activeCount+"/3");Text(suitView,"AwardLevel_Text",state.collectionLevel.ToString());Text(suitView,"AwardProcessNum_Text",state.experience+"/"+state.nextExperience);var prog=Go(suitView,"AwardProcess_Slider");if(prog!=null){var slider=prog.GetComponent<UnityEngine.UI.Slider>();if(slider!=null){var l=state.levels?.LastOrDefault(x=>x.experience<=state.experience);int from=l==null?0:l.experience;slider.minValue=0;slider.maxValue=1;slider.value=state.nextExperience>from?(float)(state.experience-from)/(state.nextExperience-from):1;}}RefreshSuit();RefreshPlans24();SyncCollectionProgress27();}
/// <summary>
/// The highlight matches by object name, so it depends on `BuildSuits` naming rows "OfficialSuit"
/// plus id. The lock tip appears for a quality outside 1–4 unless `qualityOpen` is set. The stage
/// is `previewStar` when it is non-negative, otherwise the star clamped at 0, and it indexes the
/// install and collection arrays, which therefore need at least stage+1 entries. The two attribute
/// blocks are reused by name and stacked with a 25-unit gap. The second title write replaces the
/// first and adds the stage label.
/// </summary>
void RefreshSuit(){var row=Suit();if(row==null)return;foreach(var s in suits)Active(s,"Select",s.name=="OfficialSuit"+row.id);Text(suitView,"SuitInfoName_Text",row.name);Active(suitView,"CardSuitLockTips",(row.quality<1||row.quality>4)&&!row.qualityOpen);Text(suitView,"CardSuitLevelLock_Text",QualityHint32(row));var qualityText=Go(suitView,"CardSuitLevelLock_Text");if(qualityText!=null){var text=qualityText.GetComponent<Text>();if(text!=null){text.fontSize=14;text.horizontalOverflow=HorizontalWrapMode.Overflow;text.verticalOverflow=VerticalWrapMode.Overflow;}}Caption(Go(suitView,"BtnUseSuit_Button"),row.active?"卸下":"上陣");var content=suitAttributeContent20??Find(suitView,"InfoContent");if(content==null)throw new Exception("Official suit attribute container missing");int stage=previewStar>=0?previewStar:Math.Max(0,row.star);float y=0;foreach(bool install in new[]{true,false}){var name="OfficialSuitAttribute"+(install?"Install":"Collect");var item=attributes.FirstOrDefault(o=>o.name==name);if(item==null){item=Clone(CardBookResources17.Prefab("UI/Prefabs/CardSuit/CardSuitAttrInfo"),content,name);attributes.Add(item);}AttributeInfo(item,install?"上陣屬性":"收藏屬性",install?"上陣時生效":row.star<0?"未生效：需放齊卡片":"全員放齊時生效",(install?row.install:row.collection)[stage],stage);float h=item.GetComponent<RectTransform>().sizeDelta.y;Top(item.GetComponent<RectTransform>(),420f,h,0f,-y);y+=h+25f;}FinishSuitAttributes20(y);Text(suitView,"SuitInfoName_Text",row.name+"\u3000"+(stage==0?"基礎":stage+"星")+(previewStar>=0?"（預覽）":""));}
/// <summary>
/// On first use the star prefab is cloned into "StarParent" and the old children are hidden. Later
/// calls reuse it. Lights 1–3 follow `count`, so 0 shows all dark and any value of 3 or more lights
/// all three.
/// </summary>
void Stars(GameObject root,int count){var parent=Find(root,"StarParent");if(parent==null)return;var display=parent.Find("OfficialStarDisplay");if(display==null)foreach(Transform old in parent)old.gameObject.SetActive(false);GameObject stars=display==null?Clone(CardBookResources17.Prefab("UI/Prefabs/CardSuit/CardSuitStar"),parent,"OfficialStarDisplay"):display.gameObject;foreach(var scaled in stars.GetComponentsInChildren<Transform>(true))scaled.localScale=Vector3.one;for(int i=1;i<=3;i++){Active(stars,"StarLight"+i,count>=i);Active(stars,"StarDark"+i,count<i);}}
/// <summary>
/// The title, tip, description and star are joined into a key stored on a stamp component, and an
/// identical key returns early, so repeated refreshes skip the relayout. The body height is the
/// text's preferred height plus 12, at least 40. The root becomes that height plus 45: a preferred
/// height of 60 gives 72 and 117. `RefreshSuit` reads this root height to stack the next block.
/// </summary>
void AttributeInfo(GameObject root,string title,string tip,string description,int star){var stamp=root.GetOrCreateComponent<CardBookAttributeStamp37>();var key=title+"\n"+tip+"\n"+description+"\n"+star;if(stamp.value==key)return;stamp.value=key;DisableLayout(root);foreach(var old in root.GetComponentsInChildren<Text>(true))old.gameObject.SetActive(false);var bg=Go(root,"TitleBg_Image");Place(bg,root.transform,0,0,220,30);var available=Go(root,"StarParent");if(available!=null)Place(available,bg.transform,110,0,100,30);Active(root,"TitleContent",false);Active(root,"AttrTips",false);var heading=Label37("OfficialAttributeHeading",bg.transform,title,18,false);heading.fontStyle=FontStyle.Normal;heading.alignment=TextAnchor.MiddleLeft;Place(heading.gameObject,bg.transform,8,0,104,30);var hint=Label37("OfficialAttributeHint",root.transform,tip,16,false);hint.alignment=TextAnchor.MiddleRight;Place(hint.gameObject,root.transform,230,0,184,30);var row=Go(root,"CardSuitAttrElement");if(row==null)throw new Exception("Official attribute row missing");Place(row,root.transform,0,38,420,40);row.SetActive(true);Active(root,"AttrDesc_Text",false);Active(root,"fx_ui_shuaxin_Object",false);var body=Label37("OfficialAttributeBody",row.transform,description,18,true);body.rectTransform.sizeDelta=new Vector2(386,40);float h=Mathf.Max(40,body.preferredHeight+12);Place(body.gameObject,row.transform,25,4,386,h);row.GetComponent<RectTransform>().sizeDelta=new Vector2(420,h);root.GetComponent<RectTransform>().sizeDelta=new Vector2(420,h+45);Stars(root,star);}
/// <summary>
/// Checks for activation run in order: members incomplete, quality lock, then a cap of 3 active
/// suits. Each failure sends a tip instead. Deactivation always sends its command. Newlines in the
/// quality hint are joined so the tip stays on one line.
/// </summary>
void ToggleSuit(){var row=Suit();if(row==null)return;if(!row.active&&row.star<0){Send("tip:請先放入完整成員卡片");return;}if(!row.active&&(row.quality<1||row.quality>4)&&!row.qualityOpen){Send("tip:"+QualityHint32(row).Replace("\n","；"));return;}if(!row.active&&state.activeCount>=3){Send("tip:可上陣組合數已達上限");return;}Send((row.active?"deactivate:":"activate:")+row.id);}
/// <summary>
/// `Modal` always closes the current pop-up first, so at most one exists. The award pop-up binds
/// only "Close_Button"; other prefabs bind every close-button name in the list that is found.
/// </summary>
public void CloseModal(){if(modal!=null){modal.SetActive(false);Destroy(modal);modal=null;}}GameObject Modal(string name){CloseModal();modal=Clone(CardBookResources17.Prefab("UI/Prefabs/CardSuit/"+name),transform,"OfficialModal"+name);modal.transform.SetAsLastSibling();foreach(var raw in modal.GetComponentsInChildren<CanvasGroup>(true)){raw.interactable=true;raw.blocksRaycasts=true;}if(name=="CommonCollectionAward")Bind(modal,"Close_Button",CloseModal);else foreach(var close in new[]{"BtnClose","CloseBtn","Close_Button","BtnClose_Button","Btn_Close"})Bind(modal,close,CloseModal);return modal;}
/// <summary>
/// Records which suit the awards belong to and clears pending claims before the first render.
/// </summary>
void OpenStarAwards(){var row=Suit();if(row==null)return;rewardSuit32=row.id;rewardPending32.Clear();Modal("CardSuitCollectionAwardTips");RenderStarAwards32();}
/// <summary>
/// The JSON signature of history and claimed is stored so `RefreshStarAwards32` can detect changes.
/// For each rank 0–3, "got" reads `claimed` only when it is long enough, and "ready" means history
/// has reached that rank and it is not yet claimed. The button stays disabled while a claim for
/// that rank is pending. `captured` copies the loop variable so each button sends its own rank. The
/// experience and collection arrays must have four entries.
/// </summary>
void RenderStarAwards32(){var row=state.suits.FirstOrDefault(x=>x.id==rewardSuit32);if(row==null||modal==null)return;var root=modal;rewardSignature32=JsonMapper.ToJson(new{history=row.history,claimed=row.claimed});Text(root,"Title_Text",row.name+"\u3000星級收藏");var template=Go(root,"CardSuitCollectionAwardElement");if(template==null)throw new Exception("Official star award template missing");template.SetActive(false);var saved=CaptureNamedScroll32(root,"Scroll_LoopScrollRect");var viewport=ReusableScroll37(root,"Scroll_LoopScrollRect");for(int rank=0;rank<=3;rank++){bool got=row.claimed!=null&&row.claimed.Length>rank&&row.claimed[rank];bool ready=row.history>=rank&&!got;var oldItem=viewport.Find("OfficialStarAward"+rank);var item=oldItem==null?Clone(template,viewport,"OfficialStarAward"+rank):oldItem.gameObject;item.SetActive(true);Top(item.GetComponent<RectTransform>(),650,128,0,-rank*136);Active(item,"Title_Text",false);var desc=Label37("OfficialStarRewardDescription26",item.transform,"",19,false);Place(desc.gameObject,Go(item,"Bg").transform,26,18,370,88);desc.resizeTextForBestFit=false;desc.fontSize=19;desc.alignment=TextAnchor.UpperLeft;desc.horizontalOverflow=HorizontalWrapMode.Overflow;desc.verticalOverflow=VerticalWrapMode.Overflow;desc.text=Clean((rank==0?"基礎收藏":rank+"星收藏")+"\u3000收藏經驗 +"+row.experience[rank]+"\n"+row.collection[rank]);Active(item,"HaveReceive",got);Active(item,"RedSign",ready);var button=Go(item,"BtnReceive_Button");Caption(button,ready?"領取":got?"已領取":"未達成");if(button!=null){int captured=rank;Bind(button,()=>Send("claimstar:"+captured));button.GetComponent<Button>().interactable=ready&&!rewardPending32.ContainsKey(captured);}}
// The height is fixed to four rows at a pitch of 136, and the saved scroll position is restored
// after the rebuild.
var content=(RectTransform)viewport;content.sizeDelta=new Vector2(content.sizeDelta.x,544);RestoreScroll32(saved);}
/// <summary>
/// Pending entries are dropped for ranks that are now claimed. A redraw happens only when the
/// history or claimed data differs from the last render.
/// </summary>
void RefreshStarAwards32(){if(modal==null||modal.name!="OfficialModalCardSuitCollectionAwardTips")return;var row=state.suits.FirstOrDefault(x=>x.id==rewardSuit32);if(row==null)return;for(int rank=0;rank<4;rank++)if(row.claimed!=null&&row.claimed.Length>rank&&row.claimed[rank])rewardPending32.Remove(rank);string signature=JsonMapper.ToJson(new{history=row.history,claimed=row.claimed});if(signature!=rewardSignature32)RenderStarAwards32();}
/// <summary>
/// `rewardPending32` maps a rank to a realtime deadline. Expired entries are removed and the view
/// is redrawn, so their buttons can be pressed again.
/// </summary>
void PollReward32(){if(modal==null||modal.name!="OfficialModalCardSuitCollectionAwardTips")return;int[] expired=rewardPending32.Where(pair=>Time.realtimeSinceStartup>=pair.Value).Select(pair=>pair.Key).ToArray();foreach(int rank in expired)rewardPending32.Remove(rank);if(expired.Length>0)RenderStarAwards32();}
/// <summary>
/// Level buttons are 90 wide, laid out left-anchored with centres at 45 + i×90, so the third button
/// sits at 225. `select` rebuilds the attribute list pairing collection[i] with install[i], so
/// install needs at least as many entries. The initial selection uses `collectionLevel` as an array
/// index clamped to the array bounds, not as a level id. The current-attribute text lists every
/// level whose id is at most `collectionLevel`.
/// </summary>
void OpenProgress(){var g=Modal("CommonCollectionAward");Text(g,"FashionLevel_Text",state.collectionLevel.ToString());Text(g,"AttrTitle_Text","收藏等級屬性");Text(g,"leftfashionnum_Text","收藏經驗："+state.experience);Text(g,"UpgradeLimit_Text","下級所需："+state.nextExperience+" 收藏經驗");Text(g,"ClicktoGet_Text","");foreach(string c in new[]{"IsGotten_Image","OtherReward_Object","OtherRewardicon_Object","IconHot","IconHot_Image","FinalReward_Image","Rank_Button"})Active(g,c,false);foreach(var t in g.GetComponentsInChildren<Transform>(true))if(t.name=="HaveReceive"||t.name=="RedSign")t.gameObject.SetActive(false);var attrContent=ScrollContent(g,"FashionLevelItem_LoopScrollRect");var prefab=Go(g,"CollectionAwardLevelBtn_Button");if(prefab==null)throw new Exception("Official collection level template missing");prefab.SetActive(false);var levelContent=ScrollContent(g,"LevelAttributes_LoopScrollRect");var attrPrototype=Go(g,"LevelAttribute");if(attrPrototype==null)throw new Exception("Official collection attribute template missing");attrPrototype.SetActive(false);Action<Level17> select=level=>{foreach(Transform t in levelContent)Destroy(t.gameObject);Text(g,"AttrTitle_Text",level.id==0?"無解鎖屬性":"第"+level.id+"級屬性加成");for(int index=0;index<level.collection.Length;index++)DescInfo(level.collection[index],level.install[index]);Active(g,"NoAttrTips_Image",level.id==0);};var levelScroll=Go(g,"FashionLevelItem_LoopScrollRect").GetComponents<ScrollRect>().First(s=>s.horizontal||!s.vertical);levelScroll.horizontal=true;levelScroll.vertical=false;var rect=(RectTransform)attrContent;rect.anchorMin=new Vector2(0,.5f);rect.anchorMax=new Vector2(0,.5f);rect.pivot=new Vector2(0,.5f);rect.anchoredPosition=Vector2.zero;rect.sizeDelta=new Vector2((state.levels??new Level17[0]).Length*90,90);Bind(g,"LeftLevel_Button",()=>slideLevel(-1,g));Bind(g,"RightLevel_Button",()=>slideLevel(1,g));int i=0;foreach(var level in state.levels??new Level17[0]){var item=Clone(prefab,attrContent,"OfficialCollectionLevel"+level.id);var rt=item.GetComponent<RectTransform>();rt.anchorMin=rt.anchorMax=new Vector2(0,.5f);rt.pivot=new Vector2(.5f,.5f);rt.sizeDelta=new Vector2(90,90);rt.anchoredPosition=new Vector2(45+i*90,0);Text(item,"ItemFashionLevel_Text",level.id.ToString());foreach(var t in item.GetComponentsInChildren<Transform>(true))if(t.name.Contains("RedSign")||t.name=="IconHot_Image"||t.name=="FinalReward_Image")t.gameObject.SetActive(false);Bind(item,()=>select(level));i++;}var cur=Go(g,"CurAttribute_Text");if(cur!=null){var t=cur.GetComponent<Text>();if(t!=null){t.text=string.Join("\n",(state.levels??new Level17[0]).Where(x=>x.id<=state.collectionLevel).Select(x=>"第"+x.id+"級："+string.Join("；",x.collection)+"／上陣："+string.Join("；",x.install)).ToArray());t.verticalOverflow=VerticalWrapMode.Overflow;}}Active(g,"NoAttrTips_Image",state.collectionLevel==0);if(state.levels!=null&&state.levels.Length>0)select(state.levels[Math.Min(state.levels.Length-1,Math.Max(0,state.collectionLevel))]);SyncProgress32();}
/// <summary>
/// Returns an empty string when the selected suit is missing. Cards that `Card` cannot resolve
/// contribute an empty name and quality 0.
/// </summary>
string EditSignature28(){var s=state.suits.FirstOrDefault(x=>x.id==selectedSuit);return s==null?"":JsonMapper.ToJson(s.cards.Select(id=>{var card=Card(id);return new{id,name=card==null?"":card.name,quality=card==null?0:(int)card.quality};}).ToArray());}
/// <summary>
/// Only acts while the edit pop-up is open, toggling its insert and remove buttons together.
/// </summary>
void SetEditBusy28(bool busy){if(modal==null||modal.name!="OfficialModalCardSuitEdit")return;foreach(var b in modal.GetComponentsInChildren<Button>(true))if(b.gameObject.name=="InsertCard_Button"||b.gameObject.name=="BtnRemove_Button")b.interactable=!busy;}
/// <summary>
/// Allows one edit in flight: later calls are ignored until `editPending28` is cleared. A deadline
/// 2 seconds of real time ahead is recorded when the edit is sent.
/// </summary>
void SubmitEdit28(string command){if(editPending28)return;editPending28=true;editDeadline28=Time.realtimeSinceStartup+2f;SetEditBusy28(true);Send(command);}
}}
