/*
 * Builds uGUI hierarchies at runtime from serialized layout descriptions, shows a modal busy
 * overlay, and puts portrait textures on RawImages, all from PNG files under the game's data
 * folder. Create loads a layout and builds one GameObject per node in three passes: create and
 * index, then parent and add components, then wire scroll views and apply order and active state.
 * It then adjusts the ChangeProfession layout and attaches StageGuard to the host. Texture and
 * Sprite keep decoded images in static dictionaries, and SetPortrait shares the texture
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using ZalnoRel;
using MoonCommonLib;

namespace LocalFreeProfession {
    public static class OfficialView {
        [Serializable] public class Layout { public Node[] nodes; }
        /// <summary>
        /// A node's parent is an index into the layout's nodes array, and a negative value marks a
        /// root. Position, scale and the anchor, pivot and size arrays are read by their first
        /// three or two elements, and rotation by four.
        /// </summary>
        [Serializable] public class Node { public string id, name,path; public int parent, order; public bool active; public float[] position,rotation,scale,anchorMin,anchorMax,pivot,size,anchored; public Part[] components; }
        /// <summary>
        /// A flat record whose kind selects which of the other fields Create reads; fields
        /// belonging to other kinds are ignored.
        /// </summary>
        [Serializable] public class Part { public string kind,sprite,texture,content,viewport,text; public float[] color,border; public bool raycast,preserveAspect,horizontal,vertical,richText; public int[] padding; public int horizontalFit,verticalFit,childAlignment,imageType,fontSize,alignment,horizontalOverflow,verticalOverflow; public float spacing; public bool forceWidth,forceHeight,controlWidth,controlHeight; }

        /// <summary>
        /// Holds 16-hex-digit official asset names from Texture, and job_sex keys such as "3202_M"
        /// from SetPortrait.
        /// </summary>
        static readonly Dictionary<string,Texture2D> textures=new Dictionary<string,Texture2D>();
        static readonly Dictionary<string,Sprite> sprites=new Dictionary<string,Sprite>();
        /// <summary>
        /// Checks the cache first; otherwise the key must be exactly 16 hex digits before it
        /// becomes a file name under Official. Every failure throws InvalidDataException rather
        /// than returning null, which aborts Create.
        /// </summary>
        private static Texture2D Texture(string key){
            Texture2D t;if(textures.TryGetValue(key,out t)&&t!=null)return t;
            if(key==null||key.Length!=16)throw new InvalidDataException("Invalid official asset key");
            foreach(char c in key) if(!Uri.IsHexDigit(c))throw new InvalidDataException("Invalid asset key");
            t=new Texture2D(2,2,TextureFormat.RGBA32,false);
            if(!t.LoadImage(File.ReadAllBytes(Application.dataPath+"/Bytes/FreeProfessionUI/Official/"+key+".png")))throw new InvalidDataException("Invalid official texture");
            t.name=key;textures[key]=t;return t;
        }
        /// <summary>
        /// Four border values become the sprite border (Unity order: left, bottom, right, top),
        /// which Sliced image types use. Sprites are cached by name only, so the border of the
        /// first part that uses a name applies to every later part using it.
        /// </summary>
        private static Sprite Sprite(Part p){
            Sprite s;if(sprites.TryGetValue(p.sprite,out s)&&s!=null)return s;
            Texture2D t=Texture(p.sprite);float[] b=p.border;
            s=UnityEngine.Sprite.Create(t,new Rect(0,0,t.width,t.height),new Vector2(.5f,.5f),100f,0,SpriteMeshType.FullRect,
                b!=null&&b.Length==4?new Vector4(b[0],b[1],b[2],b[3]):Vector4.zero);
            s.name=p.sprite;sprites[p.sprite]=s;return s;
        }
        /// <summary>
        /// Arrays shorter than two or three elements throw IndexOutOfRangeException.
        /// </summary>
        private static Vector2 V2(float[] a){return new Vector2(a[0],a[1]);}private static Vector3 V3(float[] a){return new Vector3(a[0],a[1],a[2]);}

        public static GameObject Create(string key,GameObject parent){
            // Only these two layout keys are accepted; any other key throws before anything is
            // loaded.
            if(key!="ChangeProfession" && key!="ChangeProfessionRules")throw new ArgumentException("Unknown official layout");
            Layout layout=OfficialLayouts.Load(key);
            if(layout==null||layout.nodes==null||layout.nodes.Length>200)throw new InvalidDataException("Invalid official layout");
            // Borrows the font and text material of the game's standard window title, so built
            // text matches the game's look.
            GameObject baseWindow=Resources.Load<GameObject>("ui/prefabs/uibaseprefabs/uibasewindow/panel_common_medium");
            Text titleRef=baseWindow.transform.Find("Img_Bg/BG/Img_TitleBg/Txt_FuncName").GetComponent<Text>();
            Font font=titleRef.font;Material uiMat=MSingleton<MUIManager>.singleton.UIMat;
            GameObject[] objects=new GameObject[layout.nodes.Length];
            var rects=new Dictionary<string,RectTransform>();GameObject root=null;
            // First pass: every object exists and starts inactive before any is configured, so
            // parent indices and ScrollRect references may point to later nodes. A duplicate node
            // id makes Dictionary.Add throw.
            for(int i=0;i<objects.Length;i++){Node n=layout.nodes[i];GameObject o=new GameObject(n.name,typeof(RectTransform));o.SetActive(false);o.layer=parent.layer;objects[i]=o;rects.Add(n.id,(RectTransform)o.transform);}
            for(int i=0;i<objects.Length;i++){
                Node n=layout.nodes[i];GameObject o=objects[i];RectTransform r=(RectTransform)o.transform;
                // With worldPositionStays false, the transform values below are taken as local to
                // the new parent.
                r.SetParent(n.parent>=0?objects[n.parent].transform:parent.transform,false);
                r.localPosition=V3(n.position);r.localRotation=new Quaternion(n.rotation[0],n.rotation[1],n.rotation[2],n.rotation[3]);r.localScale=V3(n.scale);
                // anchoredPosition is assigned last, so its values decide the final x and y over
                // those from localPosition.
                r.anchorMin=V2(n.anchorMin);r.anchorMax=V2(n.anchorMax);r.pivot=V2(n.pivot);r.sizeDelta=V2(n.size);r.anchoredPosition=V2(n.anchored);
                // A node with a negative parent attaches to the host object; if several do, the
                // last one becomes the returned root.
                if(n.parent<0)root=o;
                // Components are added in list order, so a Button gets a target graphic only when
                // the Image, RawImage or Text is listed before it.
                foreach(Part p in n.components){
                    Graphic graphic=null;
                    if(p.kind=="Image" || p.kind=="RaycastImage"){Image image=o.AddComponent<Image>();if(!string.IsNullOrEmpty(p.sprite)){image.sprite=Sprite(p);image.type=(Image.Type)p.imageType;}image.preserveAspect=p.preserveAspect;graphic=image;if(p.kind=="RaycastImage"){image.color=Color.clear;image.raycastTarget=true;}}
                    else if(p.kind=="RawImage"){RawImage raw=o.AddComponent<RawImage>();if(!string.IsNullOrEmpty(p.texture))raw.texture=Texture(p.texture);graphic=raw;}
                    else if(p.kind=="Text" || p.kind=="UIRichText"){Text text=o.AddComponent<Text>();text.font=font;text.fontSize=p.fontSize;text.alignment=(TextAnchor)p.alignment;text.supportRichText=true;text.horizontalOverflow=(HorizontalWrapMode)p.horizontalOverflow;text.verticalOverflow=(VerticalWrapMode)p.verticalOverflow;text.text=p.text;graphic=text;}
                    else if(p.kind=="Button"){Button b=o.AddComponent<Button>();b.targetGraphic=o.GetComponent<Graphic>();}
                    else if(p.kind=="RectMask2D") o.AddComponent<RectMask2D>();
                    else if(p.kind=="HorizontalLayoutGroup"){HorizontalLayoutGroup l=o.AddComponent<HorizontalLayoutGroup>();l.childControlWidth=p.controlWidth;l.childControlHeight=p.controlHeight;l.childForceExpandWidth=p.forceWidth;l.childForceExpandHeight=p.forceHeight;l.spacing=p.spacing;l.childAlignment=(TextAnchor)p.childAlignment;if(p.padding!=null)l.padding=new RectOffset(p.padding[0],p.padding[1],p.padding[2],p.padding[3]);}
                    else if(p.kind=="ContentSizeFitter"){ContentSizeFitter f=o.AddComponent<ContentSizeFitter>();f.horizontalFit=(ContentSizeFitter.FitMode)p.horizontalFit;f.verticalFit=(ContentSizeFitter.FitMode)p.verticalFit;}
                    else if(p.kind=="CanvasGroup") o.AddComponent<CanvasGroup>();
                    else if(p.kind=="ScrollRect" || p.kind=="LoopHorizontalScrollRect") o.AddComponent<ScrollRect>();
                    // raycastTarget is taken from p.raycast for every graphic, overriding the
                    // earlier true for RaycastImage. Text uses the borrowed title material and
                    // other graphics use the UI material. The color is applied from four floats,
                    // then RaycastImage is forced back to transparent.
                    if(graphic!=null){graphic.material=(graphic is Text)?titleRef.material:uiMat;graphic.raycastTarget=p.raycast;if(p.color!=null && p.color.Length==4)graphic.color=new Color(p.color[0],p.color[1],p.color[2],p.color[3]);if(p.kind=="RaycastImage")graphic.color=Color.clear;}
                }
            }
            // Runs after every object exists, so content and viewport ids resolve whatever their
            // position in the array. The viewport falls back to the scroll object itself, and both
            // scroll kinds become a plain ScrollRect, clamped, with sensitivity 35.
            for(int i=0;i<objects.Length;i++){Node n=layout.nodes[i];foreach(Part p in n.components)if(p.kind=="ScrollRect" || p.kind=="LoopHorizontalScrollRect"){ScrollRect s=objects[i].GetComponent<ScrollRect>();RectTransform target;if(p.content!=null && rects.TryGetValue(p.content,out target))s.content=target;if(p.viewport!=null && rects.TryGetValue(p.viewport,out target))s.viewport=target;else s.viewport=(RectTransform)objects[i].transform;s.horizontal=p.horizontal;s.vertical=p.vertical;s.movementType=ScrollRect.MovementType.Clamped;s.scrollSensitivity=35;}
            // Sibling indices are set only after all nodes are parented, in node order, and each
            // object's active flag is applied last.
            objects[i].transform.SetSiblingIndex(n.order);objects[i].SetActive(n.active);}
            if(key=="ChangeProfession"){
                // These fixed paths must exist in the ChangeProfession layout; a failed Find would
                // throw here.
                Text title=root.transform.Find("JobChooseParent/BtnClose/panel/BtnClose/Btn_fanhui/hor_group/Title_Image/Title_title").GetComponent<Text>();
                // The title may overflow horizontally instead of wrapping, is set to 460x60, and
                // moves 16 right and 22 down.
                title.horizontalOverflow=HorizontalWrapMode.Overflow;            ((RectTransform)title.transform).sizeDelta=new Vector2(460,60);((RectTransform)title.transform).anchoredPosition+=new Vector2(16,-22);
                RectTransform details=(RectTransform)root.transform.Find("JobPreview/TopUIElement/JobInfo_R");
                details.anchoredPosition+=new Vector2(-54,12);
                Shadow shadow=title.gameObject.AddComponent<Shadow>();shadow.effectColor=new Color(.05f,.12f,.25f,.65f);shadow.effectDistance=new Vector2(1,-1);}
            // Each back-button panel that exists gets aspect-preserving decoration images and a
            // BackPress that scales its Btn_fanhui child; absent panels are skipped.
            if(key=="ChangeProfession"){foreach(var path in new string[]{"JobChooseParent/BtnClose/panel/BtnClose","JobPreview/BG/BtnClose/panel/BtnClose"}){Transform panel=root.transform.Find(path);if(panel!=null){foreach(Image image in panel.GetComponentsInChildren<Image>(true))if(image.gameObject.name=="Image_fanhui"||image.gameObject.name=="Image_zhuangshi")image.preserveAspect=true;var press=panel.gameObject.AddComponent<BackPress>();press.target=panel.Find("Btn_fanhui");}}}
                        // Added at most once per host, even when Create runs several times on the
                        // same parent.
                        if(parent.GetComponent<StageGuard>()==null)parent.AddComponent<StageGuard>();
            // The root is shown even if its node's active flag was false.
            root.SetActive(true);return root;
        }
        /// <summary>
        /// Captures the target's scale on first use. Pressing aims for 0.92, while release or exit
        /// aims for 1. Update moves toward that at 1.8 per unscaled second, so going from 1 to 0.92
        /// takes about 0.044 seconds. OnDisable restores the captured scale.
        /// </summary>
        public class BackPress:MonoBehaviour,IPointerDownHandler,IPointerUpHandler,IPointerExitHandler{public Transform target;float factor=1,wanted=1;Vector3 original;bool initialized;void Init(){if(!initialized&&target!=null){original=target.localScale;initialized=true;}}
 public void OnPointerDown(PointerEventData e){Init();wanted=.92f;}public void OnPointerUp(PointerEventData e){wanted=1;}public void OnPointerExit(PointerEventData e){wanted=1;}
 void Update(){Init();if(target==null)return;factor=Mathf.MoveTowards(factor,wanted,Time.unscaledDeltaTime*1.8f);target.localScale=original*factor;}void OnDisable(){if(initialized&&target!=null)target.localScale=original;factor=wanted=1;}}
        /// <summary>
        /// Runs at most ten times a second on unscaled time, so it keeps running when timeScale is
        /// 0. The Lua string does nothing unless the view table and StageTick exist, and errors are
        /// logged and retried on the next tick.
        /// </summary>
        public class StageGuard:MonoBehaviour{float next;void Update(){if(Time.unscaledTime<next)return;next=Time.unscaledTime+.1f;try{MLuaClientHelper.DoLuaString("if UI and UI.LocalFreeProfessionView then UI.LocalFreeProfessionView.StageTick() end");}catch(Exception e){Debug.LogError("[FreeProfession stage guard] "+e.Message);}}}

        /// <summary>
        /// Adds or removes a SubmitBlocker child of root; turning it on while one already exists
        /// does nothing.
        /// </summary>
        public static void SetBusy(GameObject root,bool busy){
            Transform existing=root.transform.Find("SubmitBlocker");
            if(!busy){if(existing!=null)UnityEngine.Object.Destroy(existing.gameObject);return;}
            if(existing!=null)return;
            // The blocker's own Canvas sorts at order 200 and has a GraphicRaycaster, so it draws
            // above the window and catches pointer events meant for elements under it. Zero-to-one
            // anchors with zero sizeDelta stretch it over root.
            GameObject block=new GameObject("SubmitBlocker",typeof(RectTransform),typeof(Canvas),typeof(GraphicRaycaster),typeof(Image),typeof(BusyGuard));
            block.transform.SetParent(root.transform,false);
            RectTransform br=(RectTransform)block.transform;br.anchorMin=Vector2.zero;br.anchorMax=Vector2.one;
            br.sizeDelta=Vector2.zero;Canvas canvas=block.GetComponent<Canvas>();canvas.overrideSorting=true;canvas.sortingOrder=200;
            Image blocker=block.GetComponent<Image>();blocker.material=MSingleton<MUIManager>.singleton.UIMat;blocker.color=new Color(.05f,.1f,.24f,.95f);blocker.raycastTarget=true;
            // The 600x120 message box keeps default center anchors, so it sits in the middle of
            // the blocker.
            GameObject textObj=new GameObject("Progress",typeof(RectTransform),typeof(Text));textObj.transform.SetParent(block.transform,false);
            ((RectTransform)textObj.transform).sizeDelta=new Vector2(600,120);Text text=textObj.GetComponent<Text>();
            GameObject windowRef=Resources.Load<GameObject>("ui/prefabs/uibaseprefabs/uibasewindow/panel_common_medium");
            Text titleRef=windowRef.transform.Find("Img_Bg/BG/Img_TitleBg/Txt_FuncName").GetComponent<Text>();text.font=titleRef.font;text.material=titleRef.material;text.fontSize=25;text.alignment=TextAnchor.MiddleCenter;
            // Tells the player to wait and that the game will return to the login screen when
            // done.
            text.color=Color.white;text.text="正在處理自由轉職…\n請稍候，完成後將返回登入畫面。";
        }
        /// <summary>
        /// Finds ZalnoRel.MInput by reflection, reads the static singleton property from its base
        /// type, and invokes its Reset method with true every frame while the blocker exists.
        /// </summary>
        public class BusyGuard:MonoBehaviour{object input;System.Reflection.MethodInfo reset;void Awake(){Type t=typeof(MUIManager).Assembly.GetType("ZalnoRel.MInput");input=t.BaseType.GetProperty("singleton").GetValue(null,null);reset=t.GetMethod("Reset");}void Update(){if(input!=null)reset.Invoke(input,new object[]{true});}}
        /// <summary>
        /// For example, job 3202 with male true gives key "3202_M", read from
        /// FreeProfessionUI/3202_M.png outside the Official folder. The texture is cached in the
        /// shared dictionary, a failed decode throws without caching, and the white color leaves it
        /// untinted.
        /// </summary>
        public static void SetPortrait(GameObject go,int job,bool male){
            RawImage raw=go.GetComponent<RawImage>();if(raw==null)return;
            string key=job.ToString()+"_"+(male?"M":"F");Texture2D t;if(!textures.TryGetValue(key,out t)){t=new Texture2D(2,2,TextureFormat.RGBA32,false);if(!t.LoadImage(File.ReadAllBytes(Application.dataPath+"/Bytes/FreeProfessionUI/"+key+".png")))throw new InvalidDataException("Portrait");textures[key]=t;}
            raw.texture=t;raw.material=MSingleton<MUIManager>.singleton.UIMat;raw.color=Color.white;
        }
    }
}
