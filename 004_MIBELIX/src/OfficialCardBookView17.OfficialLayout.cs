/*
 * Rebuilds the card book on a fixed 1280x720 design root by reusing the view's existing UI
 * objects. SetupOfficialLayout creates a centred design root and a detail root that fills it. It
 * then moves, resizes and rebinds the back and help buttons, search controls, card list, card
 * preview, tabs, action buttons, filter panel and suit view onto those roots, replaces several
 * scroll areas with new ScrollRect objects, and ends with FitOfficialLayout. SetupPolish20
 * restyles that result and reads descriptionScroll and descriptionLabel, which SetupOfficialLayout
 * assigns. FinishSuitAttributes20 sizes the attribute content that SetupPolish20 creates, and the
 * small helpers filter cards and mark card holders.
 */
using System;
using System.Linq;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace MIBELIX
{
 public sealed partial class OfficialCardBookView17:MonoBehaviour
 {
  /// <summary>
  /// Setup throws if the return artwork under BtnClose is missing, but the help artwork is optional
  /// and is simply skipped when absent.
  /// </summary>
  void SetupOfficialLayout()
  {
   // The root has a fixed 1280x720 size and a centred anchor, so it does not stretch with the
   // parent; FitOfficialLayout at the end runs once every child has been placed on it.
   GameObject layout=new GameObject("OfficialCardBookLayout1280",typeof(RectTransform));
   layout.transform.SetParent(transform,false);
   designLayout=layout.transform;
   RectTransform l=(RectTransform)designLayout;
   l.anchorMin=l.anchorMax=new Vector2(0.5f,.5f);
   l.pivot=new Vector2(.5f,.5f);
   l.sizeDelta=new Vector2(1280,720);
   l.anchoredPosition=Vector2.zero;

   // The detail root stretches over the design root with zero offsets, so it is also 1280x720, and
   // objects placed in either root share the same coordinates.
   detailLayout=new GameObject("OfficialCardDetails",typeof(RectTransform));
   detailLayout.transform.SetParent(designLayout,false);
   RectTransform detail=detailLayout.GetComponent<RectTransform>();
   detail.anchorMin=Vector2.zero;
   detail.anchorMax=Vector2.one;
   detail.offsetMin=detail.offsetMax=Vector2.zero;

   GameObject close=Go(gameObject,"BtnClose");
   GameObject backArtwork=Go(close,"Image_fanhui");
   if(backArtwork==null)throw new Exception("Official return artwork missing");
   GameObject back=Clone(backArtwork,designLayout,"OfficialBackButton");
   Place(back,designLayout,14,14,68,68);
   Bind(back,Close);
   // BtnClose is hidden only after its artwork has been cloned; from here on the clone is what
   // calls Close.
   close.SetActive(false);

   Text title=OfficialLabel("OfficialCardBookTitle",designLayout,"卡片圖鑑",27);
   title.fontStyle=FontStyle.Bold;
   Place(title.gameObject,designLayout,92,30,180,42);

   GameObject help=Go(close,"btn_wenhao");
   if(help!=null)
   {
    GameObject helpButton=Clone(help,designLayout,"OfficialCardBookHelp");
    Place(helpButton,designLayout,278,34,28,28);
    Bind(helpButton,delegate{F("帮助");});
   }

   GameObject quality=Go(gameObject,"OfficialQualityAndPosition");
   Place(quality,detailLayout.transform,220,99,225,44);
   GameObject searchButton=Go(gameObject,"CardSearchButton");
   Place(searchButton,detailLayout.transform,457,99,145,44);
   GameObject input=Go(gameObject,"CardSearchInputField");
   Place(input,detailLayout.transform,614,99,300,44);
   InputField field=input.GetComponent<InputField>();
   // A search object without an InputField keeps only the placement above; the background and
   // enable steps are skipped.
   if(field!=null)
   {
    // A raycast-target Image gives the field a surface that receives pointer clicks.
    Image fieldBackground=input.GetOrCreateComponent<Image>();
    fieldBackground.raycastTarget=true;
    field.enabled=true;
    field.interactable=true;
   }

   GameObject view=Go(gameObject,"ScrollCard");
   Place(view,detailLayout.transform,220,153,694,490);
   ScrollRect[] existingScrolls=view.GetComponents<ScrollRect>();
   // The list scroll is the first ScrollRect on "ScrollCard" that has vertical scrolling on. If
   // none matches, the list keeps its old viewport and content bindings. The predicate is kept in
   // cb so it is built only once.
   if(cb==null)cb=x=>x.vertical;
   ScrollRect scroll=existingScrolls.FirstOrDefault(cb);
   if(scroll!=null)
   {
    scroll.viewport=view.GetComponent<RectTransform>();
    scroll.content=(RectTransform)cardContent;
    // A normalized position of 1 is the top of the content, so the list opens at its first row.
    scroll.verticalNormalizedPosition=1;
   }
   RectMask2D mask=view.GetOrCreateComponent<RectMask2D>();
   Image background=view.GetOrCreateComponent<Image>();
   // The alpha-0 background still takes raycasts, so drags on empty space inside the viewport
   // reach the scroll, while RectMask2D clips the cards to the viewport.
   background.color=new Color(1,1,1,0);
   background.raycastTarget=true;

   GameObject card=Go(gameObject,"Card");
   Place(card,detailLayout.transform,1015,116,255,342);
   // At 0.62 scale the 255x342 card frame shows at about 158x212 design units.
   card.transform.localScale=new Vector3(.62f,.62f,1);
   GameObject frame=Go(card,"CardFrame");RectTransform fr=frame.GetComponent<RectTransform>();fr.anchorMin=fr.anchorMax=fr.pivot=new Vector2(.5f,.5f);fr.anchoredPosition=Vector2.zero;fr.sizeDelta=new Vector2(255,342);fr.localScale=Vector3.one;frame.SetActive(true);
   GameObject mask2=Go(card,"Mask");RectTransform mr=mask2.GetComponent<RectTransform>();mr.anchorMin=mr.anchorMax=mr.pivot=new Vector2(.5f,.5f);mr.anchoredPosition=new Vector2(0,-3);mr.sizeDelta=new Vector2(231,306);mr.localScale=Vector3.one;
   RectTransform artwork=Go(card,"CardImage").GetComponent<RectTransform>();
   artwork.anchorMin=Vector2.zero;artwork.anchorMax=Vector2.one;artwork.offsetMin=artwork.offsetMax=Vector2.zero;artwork.localScale=Vector3.one;
   // The crop samples the artwork from 5.5% to 94.5% across (0.055 + 0.89) and from 4% to 92% up
   // (0.04 + 0.88).
   RawImage artImage=artwork.GetComponent<RawImage>();if(artImage!=null)artImage.uvRect=new Rect(.055f,.04f,.89f,.88f);
   // SetupPolish20 turns NameBG back on later and lays it out again.
   foreach(string n in new[]{"EquipGroup","Line","AttrFavorites_Object","CardNameFrame","NameBG"})Active(card,n,false);
   GameObject name=Go(card,"CardName");RectTransform nr=name.GetComponent<RectTransform>();nr.anchorMin=nr.anchorMax=new Vector2(.5f,1);nr.pivot=new Vector2(.5f,1);nr.anchoredPosition=new Vector2(0,-12);nr.sizeDelta=new Vector2(220,27);nr.localScale=Vector3.one;
   Text nameText=name.GetComponent<Text>();nameText.color=Color.white;nameText.alignment=TextAnchor.MiddleCenter;nameText.fontSize=20;nameText.resizeTextForBestFit=false;name.SetActive(true);

   GameObject tabs=Go(gameObject,"OfficialAttributeTabs");
   Place(tabs,detailLayout.transform,940,350,290,40);
   // The base tab is set up first, then the awakening tab. Each iteration has its own awake
   // variable, so each click handler keeps its own value. At ±72 with width 144, the two tabs span
   // -144 to 144 inside the 290-wide row.
   foreach(bool awake in new[]{false,true})
   {
    GameObject tab=Go(tabs,awake?"OfficialAwakeningTab":"OfficialBaseTab");
    RectTransform tr=tab.GetComponent<RectTransform>();
    tr.anchorMin=tr.anchorMax=new Vector2(.5f,.5f);
    tr.anchoredPosition=new Vector2(awake?72:-72,0);tr.sizeDelta=new Vector2(144,40);
    foreach(Text t in tab.GetComponentsInChildren<Text>(true))
    {
     t.resizeTextForBestFit=false;t.fontSize=19;t.alignment=TextAnchor.MiddleCenter;
    }
    // The flag is set before RefreshDetail, so the redraw already sees the chosen tab.
    Bind(tab,delegate{showAwakeAttr=awake;RefreshDetail();});
   }

   foreach(string key in new[]{"CardGetButton","CardCollectionStateButton","CardTakeOutButton","CardGotoButton"})
   {
     GameObject action=Go(gameObject,key);
     // CardGetButton gets x 940 and width 48, and CardGotoButton gets 1110 and 155.
     // CardCollectionStateButton and CardTakeOutButton both fall to 995 and 108, so they share one
     // slot.
     float x=key=="CardGetButton"?940:key=="CardGotoButton"?1110:995;
     float w=key=="CardGetButton"?48:key=="CardGotoButton"?155:108;
     Place(action,detailLayout.transform,x,655,w,48);
     foreach(Text t in action.GetComponentsInChildren<Text>(true))
     {
       t.resizeTextForBestFit=false;t.fontSize=key=="CardGetButton"?13:19;
       t.alignment=TextAnchor.MiddleCenter;
       RectTransform tt=t.rectTransform;tt.anchorMin=tt.anchorMax=new Vector2(.5f,.5f);
       // CardGetButton's label is 64x20 at 20 below centre, wider than its 48-wide button. The
       // other labels are w-8 by 40, for example 147x40 on CardGotoButton.
       tt.pivot=new Vector2(.5f,.5f);tt.sizeDelta=new Vector2(key=="CardGetButton"?64:w-8,key=="CardGetButton"?20:40);
       tt.anchoredPosition=new Vector2(0,key=="CardGetButton"?-20:0);
     }
   }

   GameObject oldScroll=Go(gameObject,"CardDescScroll");
   oldScroll.SetActive(false);
   // Passing true also finds inactive Text objects, so every CardCollectionText under the view is
   // hidden, wherever it sits.
   foreach(Text t in gameObject.GetComponentsInChildren<Text>(true))
    if(t.name=="CardCollectionText") t.gameObject.SetActive(false);
   // The old description scroll is replaced by a new one: the Image gives it a hit area,
   // RectMask2D clips the text, and ScrollRect moves the label as content.
   GameObject scrollObject=new GameObject(
    "OfficialDescriptionScroll",
    typeof(RectTransform),typeof(Image),typeof(RectMask2D),typeof(ScrollRect));
   Place(scrollObject,detailLayout.transform,940,402,290,232);
   Image scrollBackground=scrollObject.GetComponent<Image>();
   scrollBackground.color=new Color(1,1,1,0);scrollBackground.raycastTarget=true;
   descriptionScroll=scrollObject.GetComponent<ScrollRect>();
   descriptionLabel=OfficialLabel("OfficialDescriptionText",
    scrollObject.transform,"",18);
   descriptionLabel.lineSpacing=1.12f;
   descriptionContent=descriptionLabel.rectTransform;
   descriptionContent.anchorMin=descriptionContent.anchorMax=new Vector2(0,1);
   descriptionContent.pivot=new Vector2(0,1);
   descriptionContent.anchoredPosition=Vector2.zero;
   // The label starts at exactly the viewport size with a top-left pivot, so Clamped movement lets
   // nothing scroll until the content grows taller than 232.
   descriptionContent.sizeDelta=new Vector2(284,232);
   descriptionScroll.content=descriptionContent;
   descriptionScroll.viewport=scrollObject.GetComponent<RectTransform>();
   descriptionScroll.horizontal=false;descriptionScroll.vertical=true;
   descriptionScroll.movementType=ScrollRect.MovementType.Clamped;
   descriptionScroll.scrollSensitivity=25;

   GameObject filters=Go(gameObject,"CardSearchPanel");
   // The filter panel covers the whole design area, so while it is open it sits over the detail
   // view.
   Place(filters,designLayout,0,0,1280,720);
   GameObject info=Go(filters,"PanelInfo");Place(info,filters.transform,380,145,510,540);
   Place(Go(info,"BG"),info.transform,0,0,510,540);
   Place(Go(info,"SearchBg"),info.transform,20,14,470,32);
   Place(Go(info,"CardSearchGroup_LoopScrollRect"),info.transform,26,60,458,405);
   Place(Go(info,"CardCleanupButton"),info.transform,52,477,180,48);
   Place(Go(info,"CardSearchSure_Button"),info.transform,258,477,180,48);
   // Confirm runs RefreshSearch before hiding the panel, while the close clone hides it and then
   // calls Refresh.
   GameObject confirm=Go(info,"CardSearchSure_Button");Caption(confirm,"確定");Bind(confirm,delegate{RefreshSearch();filters.SetActive(false);});
   // The old button is renamed before cloning, so the clone is the only object under the panel
   // named CardCloseSearchButton; the original stays but is hidden.
   GameObject oldClose=Go(info,"CardCloseSearchButton");oldClose.name="PreservedOfficialFilterClose";
   GameObject close2=Clone(oldClose,filters.transform,"CardCloseSearchButton");oldClose.SetActive(false);
   Place(close2,filters.transform,845,151,38,38);Bind(close2,delegate{filters.SetActive(false);Refresh();});
   filters.SetActive(false);

   suitView.transform.SetParent(designLayout,false);
   DisableLayout(suitView);
   RectTransform sv=suitView.GetComponent<RectTransform>();
   // The suit view stretches over the whole design root with zero offsets.
   sv.anchorMin=Vector2.zero;sv.anchorMax=Vector2.one;sv.offsetMin=sv.offsetMax=Vector2.zero;
   GameObject lv=Go(suitView,"Lv");
   GameObject award=Go(lv,"AwardBtn_Button");
   Place(award,suitView.transform,292,8,70,70);
   Graphic[] awardGraphics=award.GetComponentsInChildren<Graphic>(true);
   // Every graphic under the award button except the button itself is recentred at 70x70 with unit
   // scale, so the icon layers stack on one square.
   for(int i=0;i<awardGraphics.Length;i++)
   {
    Graphic graphic=awardGraphics[i];
    if(graphic.gameObject==award)continue;
    RectTransform rt=graphic.rectTransform;
    rt.anchorMin=rt.anchorMax=rt.pivot=new Vector2(.5f,.5f);
    rt.anchoredPosition=Vector2.zero;rt.localScale=Vector3.one;
    rt.sizeDelta=new Vector2(70,70);
   }
   Active(award,"fx_ui_collectup_Object",false);
   Active(award,"RawImage",false);Active(award,"Image",false);Active(award,"progress_Image",false);
   Place(Go(lv,"AwardLevel_Text"),suitView.transform,292,22,70,40);
   Place(Go(lv,"AwardProcess_Slider"),suitView.transform,365,37,360,14);
   Place(Go(lv,"AwardProcessNum_Text"),suitView.transform,365,23,360,40);
   // Lv is hidden after its award, level, slider and count objects have been placed on suitView.
   lv.SetActive(false);
   Place(Go(suitView,"CanUse_Text"),suitView.transform,220,110,310,34);
   Place(Go(suitView,"SuitLoopScroll_LoopScrollRect"),suitView.transform,220,150,570,486);
   Place(Go(suitView,"namebg"),suitView.transform,812,150,420,42);
   Active(Go(suitView,"namebg"),"StarParent",false);
   Place(Go(suitView,"SuitInfoName_Text"),suitView.transform,812,150,420,42);
   Place(Go(suitView,"InfoContent"),suitView.transform,812,210,420,310);
   Place(Go(suitView,"BtnEditSuit_Button"),suitView.transform,812,651,198,50);
   Place(Go(suitView,"BtnUseSuit_Button"),suitView.transform,1026,651,198,50);
   Place(Go(suitView,"BtnPreview_Button"),suitView.transform,1170,565,60,60);
   Place(Go(suitView,"CardSuitLockTips"),suitView.transform,220,650,570,36);
   Active(suitView,"TopUIElement_Object",false);
   // The old suit scroll is renamed before the new object takes its name. suitContent is then
   // moved into the new scroll before the old one is hidden.
   GameObject suitArtwork=Go(suitView,"SuitLoopScroll_LoopScrollRect");suitArtwork.name="PreservedOfficialSuitScroll";
   GameObject suitScrollObject=new GameObject("SuitLoopScroll_LoopScrollRect",
    typeof(RectTransform),typeof(Image),typeof(RectMask2D),typeof(ScrollRect));
   Place(suitScrollObject,suitView.transform,220,150,570,486);
   Image suitScrollBackground=suitScrollObject.GetComponent<Image>();
   suitScrollBackground.color=new Color(1,1,1,0);
   suitScrollBackground.raycastTarget=true;
   // Turning off transparent-mesh culling keeps the alpha-0 background from being culled by its
   // CanvasRenderer.
   suitScrollBackground.canvasRenderer.cullTransparentMesh=false;
   ScrollRect suitScroll=suitScrollObject.GetComponent<ScrollRect>();
   suitScroll.content=(RectTransform)suitContent;
   suitScroll.viewport=suitScrollObject.GetComponent<RectTransform>();
   suitScroll.horizontal=false;suitScroll.vertical=true;
   suitScroll.movementType=ScrollRect.MovementType.Clamped;
   suitScroll.scrollSensitivity=35;
   suitContent.SetParent(suitScrollObject.transform,false);
   suitArtwork.SetActive(false);
   RectTransform content=(RectTransform)suitContent;
   content.anchorMin=new Vector2(0,1);content.anchorMax=Vector2.one;
   content.pivot=new Vector2(.5f,1);content.anchoredPosition=Vector2.zero;
   // With anchors spanning the full width and x size 0, the content matches the viewport width,
   // stays pinned to the top and keeps its height.
   content.sizeDelta=new Vector2(0,content.sizeDelta.y);content.localScale=Vector3.one;

   FitOfficialLayout();
  }

  void RefreshOfficialDescription() { RefreshDescription21(); }

  bool MatchesDetailFilter20(Card17 c)
  {
   // An empty filter set places no restriction. Otherwise a card needs its quality in the set and
   // at least one matching position. With positions {2}, a card with [1,2] passes, while a card
   // with null positions counts as having none and fails.
   return (detailQualities20.Count==0||detailQualities20.Contains(c.quality))
    &&(detailPositions20.Count==0||(c.positions??new int[0]).Any(p=>detailPositions20.Contains(p)));
  }

  void AddCardMarkers20(Transform holder,Card17 card,bool showDeposit)
  {
   NativePosition21(holder,card);
   // The deposit hint is added only when the caller asks for it and the card can be deposited but
   // is not yet collected.
   if(showDeposit&&card.canDeposit&&!card.collected)
   {
    GameObject mark=NativeImage(holder,"CardCanDepositHint",18,12);
    mark.GetComponent<ZalnoRel.MLuaUICom>().SetSprite(
     "Common1","UI_Common_Icon_jiantou_01.png",false);
    mark.GetComponent<RectTransform>().anchoredPosition=new Vector2(29,-29);
    // The arrow sprite is turned 180 degrees and tinted amber at (29,-29) in the holder.
    mark.transform.localRotation=Quaternion.Euler(0,0,180);
    mark.GetComponent<Image>().color=new Color(1,.72f,.08f,1);
   }
  }

  /// <summary>
  /// Restyles the card name, description area, suit attribute area and filter panel that
  /// SetupOfficialLayout has already placed. It reads descriptionScroll and descriptionLabel, which
  /// SetupOfficialLayout assigns, and it creates the attribute content used by
  /// FinishSuitAttributes20.
  /// </summary>
  void SetupPolish20()
  {
   GameObject card=Go(gameObject,"Card");
   GameObject nameBg=Go(card,"NameBG");
   nameBg.SetActive(true);
   Place(nameBg,card.transform,12,5,231,30);
   // NameBG, then CardFrame, then CardName are moved to the end in turn, so the name draws over
   // the frame and the frame over its background.
   nameBg.transform.SetAsLastSibling();
   Graphic bgGraphic=nameBg.GetComponent<Graphic>();
   if(bgGraphic!=null)bgGraphic.color=new Color(.18f,.28f,.43f,1);
   GameObject cardName=Go(card,"CardName");
   Place(cardName,card.transform,29,6,197,29);
   Text cardNameText=cardName.GetComponent<Text>();
   cardNameText.fontSize=17;cardNameText.alignment=TextAnchor.MiddleCenter;
   cardNameText.resizeTextForBestFit=false;
   Go(card,"CardFrame").transform.SetAsLastSibling();
   cardName.transform.SetAsLastSibling();

   ScrollRect existingDescription=descriptionScroll;
   GameObject descriptionArea=existingDescription.gameObject;
   Image areaImage=descriptionArea.GetComponent<Image>();
   // The Panel from the prefab supplies the sprite here and is cloned again below as the filter
   // background.
   GameObject nativePreview=Go(CardBookResources17.Prefab(
    "UI/Prefabs/CardSuit/CardSuitAttrPreview"),"Panel");
   Image sourcePreview=nativePreview.GetComponent<Image>();
   if(sourcePreview!=null)
   {
    areaImage.sprite=sourcePreview.sprite;
    // Sliced is set only when a sprite was copied, while the 0.62 alpha applies either way.
    areaImage.type=Image.Type.Sliced;
   }
   areaImage.color=new Color(1,1,1,.62f);
   descriptionLabel.rectTransform.anchoredPosition=new Vector2(10,-8);
   descriptionLabel.rectTransform.sizeDelta=new Vector2(270,232);

   GameObject info=Go(suitView,"InfoContent");
   Place(info,suitView.transform,812,210,420,335);
   // The existing InfoContent children are hidden and a new content object under InfoContent takes
   // their place as the scroll's content.
   foreach(Transform child in info.transform)child.gameObject.SetActive(false);
   suitAttributeScroll20=info.GetOrCreateComponent<ScrollRect>();
   Image infoImage=info.GetOrCreateComponent<Image>();
   infoImage.color=new Color(1,1,1,0);
   infoImage.raycastTarget=true;
   infoImage.canvasRenderer.cullTransparentMesh=false;
   // RectMask2D is added only when missing, so running setup again does not stack masks.
   if(info.GetComponent<RectMask2D>()==null)info.AddComponent<RectMask2D>();
   GameObject attr=new GameObject("OfficialSuitAttributeContent20",typeof(RectTransform));
   attr.transform.SetParent(info.transform,false);suitAttributeContent20=attr.transform;
   RectTransform attrRt=attr.GetComponent<RectTransform>();
   attrRt.anchorMin=attrRt.anchorMax=new Vector2(.5f,1);
   attrRt.pivot=new Vector2(.5f,1);attrRt.anchoredPosition=Vector2.zero;
   // The content starts at the 420x335 viewport size, and FinishSuitAttributes20 grows it to fit.
   attrRt.sizeDelta=new Vector2(420,335);
   suitAttributeScroll20.viewport=info.GetComponent<RectTransform>();
   suitAttributeScroll20.content=attrRt;suitAttributeScroll20.horizontal=false;
   suitAttributeScroll20.vertical=true;suitAttributeScroll20.movementType=ScrollRect.MovementType.Clamped;
   suitAttributeScroll20.scrollSensitivity=30;

   GameObject filter=Go(gameObject,"CardSearchPanel");
   GameObject infoPanel=Go(filter,"PanelInfo");
   GameObject blueBackground=Go(infoPanel,"BG");blueBackground.SetActive(false);
   GameObject nativeFilterBackground=Clone(nativePreview,infoPanel.transform,"OfficialFilterPanel20");
   foreach(Transform child in nativeFilterBackground.transform)child.gameObject.SetActive(false);
   Place(nativeFilterBackground,infoPanel.transform,0,0,510,540);
   // Only the graphics on the clone's root have raycasts turned off, since its children are
   // already hidden. As first sibling it draws behind the panel's other contents.
   foreach(Graphic graphic in nativeFilterBackground.GetComponents<Graphic>())graphic.raycastTarget=false;
   nativeFilterBackground.transform.SetAsFirstSibling();

   GameObject oldClose=Go(filter,"CardCloseSearchButton");
   oldClose.name="PreservedBlueFilterClose20";oldClose.SetActive(false);
   GameObject nativeClose=Go(CardBookResources17.Prefab(
    "UI/Prefabs/CardSuit/CardSuitAttrPreview"),"Close_Button");
   GameObject close=Clone(nativeClose,filter.transform,"CardCloseSearchButton");
   Place(close,filter.transform,845,151,38,38);
   // The replacement close hides the panel and then refreshes, the same order as the close set up
   // in SetupOfficialLayout.
   Bind(close,delegate{filter.SetActive(false);Refresh();});

   GameObject inputBg=Go(infoPanel,"SearchBg");
   foreach(Graphic graphic in inputBg.GetComponentsInChildren<Graphic>(true))
    graphic.gameObject.SetActive(false);
   inputBg.SetActive(false);
   Text heading=OfficialLabel("OfficialFilterHeading20",infoPanel.transform,
    "品質與部位",23);heading.color=Color.white;
   Place(heading.gameObject,infoPanel.transform,28,14,420,36);
   GameObject outsideExit=Go(filter,"CloseCardSearchPanelBtn");
   if(outsideExit!=null)
   {
    Place(outsideExit,filter.transform,0,0,1280,720);
    // The full-area exit button is stretched over the panel and moved to first sibling, so it lies
    // behind everything else in the filter panel.
    outsideExit.transform.SetAsFirstSibling();
   }
  }

  /// <summary>
  /// The content height never drops below the 335 viewport: a height of 200 gives 335, and 500
  /// gives 500. The scroll then returns to the top.
  /// </summary>
  void FinishSuitAttributes20(float height)
  {
   // This returns early when SetupPolish20 has not yet created the content.
   if(suitAttributeContent20==null)return;
   RectTransform rt=(RectTransform)suitAttributeContent20;
   rt.sizeDelta=new Vector2(420,Mathf.Max(335,height));
   rt.anchoredPosition=Vector2.zero;
   suitAttributeScroll20.verticalNormalizedPosition=1;
  }
 }
}
