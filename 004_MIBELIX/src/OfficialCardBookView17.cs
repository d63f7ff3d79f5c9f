/*
 * A partial MonoBehaviour drives a card-book screen by rewiring UI objects that already exist in a
 * loaded hierarchy, rather than building new widgets. LateUpdate runs the per-frame polling steps
 * in a fixed order. Send feeds action strings into a queue that the rest of the class shares. The
 * static helpers locate children by name through a per-root cache, write text after switching off
 * localisation components, and attach click handlers. They also clone prefabs into visible copies,
 * destroy item lists, and rebuild scroll views as plain vertical ScrollRects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ZalnoRel;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace MIBELIX
{
    /// <summary>
    /// It uses preloaded asset prototypes instead of building a replacement UI, preserving
    /// the original background, cards, scroll controls, suit banners, buttons and detail panel.
    /// </summary>
    public sealed partial class OfficialCardBookView17 : MonoBehaviour
    {
        private CardBookState17 state;
        private Queue<string> actions;

        private GameObject suitView, modal;
        private GameObject cardPrototype, headerPrototype, suitPrototype;
        private Transform cardContent, suitContent;
        private bool combinations, awake;
        /// <summary>
        /// The selection and reward indices use -1 to mean nothing is selected.
        /// </summary>
        private int quality, position, detailCategory, selectedCard = -1, selectedSuit = -1, rewardSuit32 = -1;
        private int editSuit28 = -1, editCard28 = -1;
        private bool editPending28;
        /// <summary>
        /// The deadline is measured in Time.realtimeSinceStartup seconds, so the edit-busy timeout
        /// still runs when timeScale is zero.
        /// </summary>
        private float editDeadline28;
        private Transform designLayout;
        private GameObject detailLayout;
        private Text descriptionLabel;
        private RectTransform descriptionContent;
        private ScrollRect descriptionScroll;
        private Transform suitAttributeContent20;
        private ScrollRect suitAttributeScroll20;
        private bool descriptionAwake21;
        private static GameObject cardPositionPrototype21;
        private GameObject selectedCell21;
        private ScrollRect cardScroll22;
        private bool updatingVisible22, pendingVisible27;
        private int visibleAfterFrame27, filledFrame27;
        private static GameObject nativeItemPrefab24;
        private GameObject awakeGrid24, planRoot24;
        private Text counterLabel24;
        private OriginalSchemeCell26 nativeScheme26;
        private int pendingPlan24;
        private float pendingUntil24;

        private void LateUpdate()
        {
            FitOfficialLayout();
            PollPlan24();
            // Once the deadline passes, the pending flag is cleared before SetEditBusy28(false)
            // runs, so the busy state is released only once.
            if (editPending28 && Time.realtimeSinceStartup>=editDeadline28) {editPending28=false; SetEditBusy28(false);}
            // The visible-cell refresh runs only while a refresh has been requested, not on every
            // frame.
            if (pendingVisible27) RefreshVisible22();
            PollReward32();
            SyncProgressBadge32();
        }

        /// <summary>
        /// Actions sent before the queue is assigned are silently dropped.
        /// </summary>
        private void Send(string action) { if (actions!=null) actions.Enqueue(action); }

        /// <summary>
        /// Lookups are tried in this order: the cache, a direct Transform.Find path, FindDepth22,
        /// each MLuaUIPanel's ComRefs matched by Name, and finally FindDepth22 with "_Object"
        /// appended. Failed lookups are not cached, so asking again for a missing name repeats the
        /// whole search.
        /// </summary>
        public static Transform Find(GameObject root,string name)
        {
            if (root==null) return null;
            Transform cached;
            Dictionary<string,Transform> items;
            if (!findCache22.TryGetValue(root,out items)) {items=new Dictionary<string,Transform>(); findCache22[root]=items;}
            // A cached hit is reused only while it is non-null (destroyed Unity objects compare as
            // null) and still under root, so reparented or destroyed entries fall through to a
            // fresh search.
            if (items.TryGetValue(name,out cached) && cached!=null && cached.IsChildOf(root.transform)) return cached;
            Transform result=root.transform.Find(name)??FindDepth22(root.transform,name);
            if (result==null)
                foreach (MLuaUIPanel panel in root.GetComponentsInChildren<MLuaUIPanel>(true))
                {
                    // A panel whose ComRefs is null is treated as having no references.
                    MLuaUICom[] refs=panel.ComRefs??new MLuaUICom[0];
                    for (int i=0;i<refs.Length;i++) if (refs[i]!=null && refs[i].Name==name) {result=refs[i].transform; break;}
                    if (result!=null) break;
                }
            if (result==null) result=FindDepth22(root.transform,name+"_Object");
            if (result!=null) items[name]=result;
            return result;
        }
        /// <summary>
        /// An exact name match wins over a prefix match, and inactive children are included; for
        /// "Card", a child named "Card" beats "Card1" even when "Card1" comes first.
        /// </summary>
        private static Transform FindNamed(GameObject root,string name) { Transform[] all=root.GetComponentsInChildren<Transform>(true); return all.FirstOrDefault(t=>t.name==name)??all.FirstOrDefault(t=>t.name.StartsWith(name,StringComparison.Ordinal)); }
        private static GameObject Go(GameObject root,string name) { Transform t=Find(root,name); return t==null?null:t.gameObject; }
        private static void Active(GameObject root,string name,bool active) { GameObject g=Go(root,name); if (g!=null) g.SetActive(active); }
        private static void Text(GameObject root,string name,string value)
        {
            GameObject g=Go(root,name); if (g==null) return;
            // Localisation components are matched by type-name string and disabled so they cannot
            // overwrite the text assigned below.
            foreach (MonoBehaviour b in g.GetComponentsInChildren<MonoBehaviour>(true)) if (b!=null && (b.GetType().Name=="UIStringLocal" || b.GetType().Name=="StrLocal")) b.enabled=false;
            Text t=g.GetComponentInChildren<Text>(true);
            if (t!=null) {t.supportRichText=true; t.text=Clean(value);}
        }
        /// <summary>
        /// Opening and closing a-tags are removed while their inner text is kept, so "&lt;a
        /// href=x&gt;Go&lt;/a&gt;" becomes "Go"; a null input gives an empty string.
        /// </summary>
        private static string Clean(string text) { return System.Text.RegularExpressions.Regex.Replace(text??"","</?a\\b[^>]*>","",System.Text.RegularExpressions.RegexOptions.IgnoreCase); }
        private static void Caption(GameObject root,string value) { if (root==null) return; foreach (Text text in root.GetComponentsInChildren<Text>(true)) text.text=value; }
        /// <summary>
        /// Disabling animators and animations stops them from driving values back to hidden states.
        /// A RawImage whose UV rect has zero width or height is reset to the full texture, and
        /// fully transparent CanvasGroups are raised to alpha 1.
        /// </summary>
        private static void FadeIn(GameObject g)
        {
            foreach (Animator animator in g.GetComponentsInChildren<Animator>(true)) animator.enabled=false;
            foreach (Animation animation in g.GetComponentsInChildren<Animation>(true)) animation.enabled=false;
            foreach (RawImage image in g.GetComponentsInChildren<RawImage>(true))
                if (Mathf.Approximately(image.uvRect.width,0f) || Mathf.Approximately(image.uvRect.height,0f)) image.uvRect=new Rect(0,0,1,1);
            foreach (CanvasGroup group in g.GetComponentsInChildren<CanvasGroup>(true)) if (Mathf.Approximately(group.alpha,0f)) group.alpha=1f;
        }
        private static void Bind(GameObject g,Action action)
        {
            if (g==null) return;
            Button b=g.GetOrCreateComponent<Button>();
            foreach (MonoBehaviour behaviour in g.GetComponentsInChildren<MonoBehaviour>(true))
                if (behaviour!=null && behaviour!=b && (behaviour is IPointerClickHandler || behaviour is IPointerDownHandler || behaviour is IPointerUpHandler)) behaviour.enabled=false;
            // This loop also clears raycastTarget on g itself. The following lines restore it on
            // the single graphic that acts as the hit area, so every click lands on the root
            // button.
            foreach (Graphic graphic in g.GetComponentsInChildren<Graphic>(true)) graphic.raycastTarget=false;
            Graphic graphic2=g.GetComponent<Graphic>();
            // If the object has no Graphic, a fully transparent Image is added to serve as the
            // clickable area.
            if (graphic2==null) {graphic2=g.AddComponent<Image>(); graphic2.color=new Color(1,1,1,0);}
            graphic2.raycastTarget=true; graphic2.canvasRenderer.cullTransparentMesh=false;
            // Existing listeners are removed first, so binding the same object again replaces its
            // action instead of adding a second one.
            b.enabled=true; b.interactable=true; b.targetGraphic=graphic2; b.onClick.RemoveAllListeners(); b.onClick.AddListener(delegate { action(); });
            SetupButton22(g,b);
        }
        private static void Bind(GameObject root,string name,Action action) { Bind(Go(root,name),action); }
        private static GameObject Clone(GameObject prefab,Transform parent,string name)
        {
            // Instantiating with worldPositionStays false keeps the prefab's local layout under
            // the new parent.
            GameObject copy=UnityEngine.Object.Instantiate(prefab,parent,false); copy.name=name; copy.SetActive(true);
            foreach (MonoBehaviour b in copy.GetComponentsInChildren<MonoBehaviour>(true)) if (b!=null && (b.GetType().Name=="UIStringLocal" || b.GetType().Name=="StrLocal")) b.enabled=false;
            FadeIn(copy); return copy;
        }
        private static void Clear(List<GameObject> objects)
        {
            // Cells are released before destruction. SetActive(false) hides each object at once,
            // because Destroy only takes effect at the end of the frame.
            foreach (GameObject o in objects) if (o!=null) {foreach (OriginalItemCell24 item in o.GetComponentsInChildren<OriginalItemCell24>(true)) item.Release(); o.SetActive(false); UnityEngine.Object.Destroy(o);}
            objects.Clear();
        }
        private static void Top(RectTransform rect,float width,float height,float x,float y)
        {
            // The rect is anchored and pivoted at top-centre; for example, Top(r,200,50,0,-10)
            // places a 200×50 box centred horizontally with its top edge 10 units below the
            // parent's top.
            rect.anchorMin=rect.anchorMax=new Vector2(.5f,1); rect.pivot=new Vector2(.5f,1); rect.sizeDelta=new Vector2(width,height); rect.anchoredPosition=new Vector2(x,y);
        }
        private static void DisableLayout(GameObject g)
        {
            // Only components on g itself are disabled, so layout groups on its children keep
            // running.
            foreach (LayoutGroup layout in g.GetComponents<LayoutGroup>()) layout.enabled=false;
            ContentSizeFitter fitter=g.GetComponent<ContentSizeFitter>(); if (fitter!=null) fitter.enabled=false;
        }
        private static Transform ScrollContent(GameObject root,string name)
        {
            // A missing scroll object is treated as fatal and throws.
            GameObject scroll=Go(root,name); if (scroll==null) throw new Exception("Missing official scroll "+name);
            ScrollRect rect=scroll.GetComponent<ScrollRect>(); Transform content=rect!=null?rect.content:Find(scroll,"Content");
            if (content==null)
                foreach (Behaviour behaviour in scroll.GetComponents<Behaviour>().Where(b=>b.GetType().Name.Contains("ScrollRect")))
                {
                    Type t=behaviour.GetType();
                    while (t!=null && content==null) {System.Reflection.FieldInfo f=t.GetField("m_Content",System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic); if (f!=null) content=f.GetValue(behaviour) as Transform; t=t.BaseType;}
                }
            if (content==null) {GameObject g=new GameObject("OfficialScrollContent",typeof(RectTransform)); g.transform.SetParent(scroll.transform,false); RectTransform rt=g.GetComponent<RectTransform>(); rt.anchorMin=new Vector2(0,1); rt.anchorMax=Vector2.one; rt.pivot=new Vector2(.5f,1); rt.sizeDelta=Vector2.zero; content=g.transform;}
            // The content is moved to sit directly under the scroll, because the rebuilt
            // ScrollRect uses the scroll object itself as its viewport.
            content.SetParent(scroll.transform,false);
            foreach (Transform child in scroll.transform) if (child!=content) child.gameObject.SetActive(false);
            foreach (Transform child in content) child.gameObject.SetActive(false);
            // Every ScrollRect-like component is disabled here. The first built-in ScrollRect is
            // then re-enabled on the next line, or a new one is added.
            foreach (Behaviour b in scroll.GetComponents<Behaviour>()) if (b.GetType().Name.Contains("ScrollRect")) b.enabled=false;
            ScrollRect rebuilt=scroll.GetComponents<ScrollRect>().FirstOrDefault()??scroll.AddComponent<ScrollRect>();
            rebuilt.enabled=true; rebuilt.content=content as RectTransform; rebuilt.viewport=scroll.GetComponent<RectTransform>(); if (scroll.GetComponent<RectMask2D>()==null) scroll.AddComponent<RectMask2D>();
            rebuilt.horizontal=false; rebuilt.vertical=true; rebuilt.movementType=ScrollRect.MovementType.Clamped; rebuilt.scrollSensitivity=35;
            // With anchors stretched across the top, an x sizeDelta of 0 makes the content exactly
            // as wide as the viewport, while its existing height is kept.
            DisableLayout(content.gameObject); RectTransform crt=content as RectTransform; crt.anchorMin=new Vector2(0,1); crt.anchorMax=Vector2.one; crt.pivot=new Vector2(.5f,1); crt.anchoredPosition=Vector2.zero; crt.sizeDelta=new Vector2(0,crt.sizeDelta.y); crt.localScale=Vector3.one;
            return content;
        }
    }
}
