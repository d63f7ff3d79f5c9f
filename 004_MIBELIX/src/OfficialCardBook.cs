/*
 * Lua-backed card book UI cells, a button press effect and loading of extra card assets from a
 * separate AssetBundle. The two cell classes get a token from a Lua Fill or Init call, and later
 * calls pass that token back to Lua for updates, popups, polling and release. A token of 0 means
 * no Lua-side object is held, so calls are skipped. The resources class loads one bundle on first
 * use and resolves normalised asset paths inside it. It can also register that bundle's atlas with
 * the atlas manager.
 */
using LuaInterface; using ZalnoRel; using MoonCommonLib; using System; using System.Collections; using System.Collections.Generic; using System.IO; using System.Linq; using System.Threading; using UnityEngine; using UnityEngine.UI;
namespace MIBELIX {
 /// <summary>
 /// Shrinks the button to 95% on a left press only if the button exists and is interactable. The
 /// down flag stops repeated presses from shrinking it further, and up, exit and disable all
 /// restore the scale saved on press.
 /// </summary>
 public sealed class CardBookButtonFeedback22:MonoBehaviour,UnityEngine.EventSystems.IPointerDownHandler,UnityEngine.EventSystems.IPointerUpHandler,UnityEngine.EventSystems.IPointerExitHandler{Vector3 original;bool down;public void OnPointerDown(UnityEngine.EventSystems.PointerEventData e){Button b=GetComponent<Button>();if(b==null||!b.IsInteractable()||e.button!=UnityEngine.EventSystems.PointerEventData.InputButton.Left||down)return;original=transform.localScale;down=true;transform.localScale=original*.95f;}public void OnPointerUp(UnityEngine.EventSystems.PointerEventData e){ResetScale();}public void OnPointerExit(UnityEngine.EventSystems.PointerEventData e){ResetScale();}void OnDisable(){ResetScale();}void ResetScale(){if(!down)return;transform.localScale=original;down=false;}}
 public sealed class OriginalItemCell24:MonoBehaviour{int token;bool rawOnly33;static bool quitting24;static LuaState cachedState24;
  /// <summary>
  /// The LuaState is cached in a static field, so every cell shares the first one fetched.
  /// </summary>
  static LuaState State(){if(cachedState24==null)cachedState24=LuaState.Get(MSingleton<MGame>.singleton.LuaStateProxy.GetLuaState());return cachedState24;}
  void OnApplicationQuit(){quitting24=true;}
  /// <summary>
  /// When rawOnly is set, the stored flag always reaches Lua as false, here and in UpdateCard.
  /// </summary>
  public void Init(GameObject item,int id,bool available,bool stored,bool rawOnly=false){rawOnly33=rawOnly;using(LuaFunction f=State().GetFunction("MIBELIXCardBookNative24.Fill",true)){token=f.Invoke<GameObject,int,bool,bool,int>(item,id,available,stored&&!rawOnly33);}}
  public void ShowBagCopy31(int slot){if(token==0)return;using(LuaFunction f=State().GetFunction("MIBELIXCardBookNative24.BagCopy31",true))f.Call(token,slot);}
  public void ShowTips27(){if(token==0)return;using(LuaFunction f=State().GetFunction("MIBELIXCardBookNative24.Tips27",true))f.Call(token);}
  public void UpdateCard(bool available,bool stored){if(token==0)return;using(LuaFunction f=State().GetFunction("MIBELIXCardBookNative24.Update",true))f.Call(token,available,stored&&!rawOnly33);}
  /// <summary>
  /// The token is cleared before the Lua call, so a second Release or a later OnDestroy does
  /// nothing. A Lua error is logged as a warning and not thrown.
  /// </summary>
  public void Release(){if(token==0||quitting24)return;int key=token;token=0;try{using(LuaFunction f=State().GetFunction("MIBELIXCardBookNative24.Release",true))if(f!=null)f.Call(key);}catch(Exception error){Debug.LogWarning("Original card template release: "+error.Message);}}
  void OnDestroy(){Release();}
 }
 public sealed class OriginalSchemeCell26:MonoBehaviour{int token;static bool quitting;static bool quitRegistered;static LuaState state;
  static void MarkQuitting26(){quitting=true;}
  LuaState State(){if(state==null)state=LuaState.Get(MSingleton<MGame>.singleton.LuaStateProxy.GetLuaState());return state;}
  /// <summary>
  /// Hooks Application.quitting only once per process through a static flag shared by all
  /// instances.
  /// </summary>
  public void Init(GameObject prefab){if(!quitRegistered){Application.quitting+=MarkQuitting26;quitRegistered=true;}using(LuaFunction f=State().GetFunction("MIBELIXCardBookScheme26.Fill",true)){token=f.Invoke<Transform,GameObject,int>(transform,prefab);}}
  public void Refresh(CardBookState17 data){
   // Builds names for plan ids 1 to 4 in order, using "" when an id is missing, its name is null
   // or plans is null. For example, a single plan {id 2, "A"} gives ["", "A", "", ""].
   string[] names=Enumerable.Range(1,4).Select(id=>(data.plans??new Plan24[0]).Where(p=>p.id==id).Select(p=>p.name??"").FirstOrDefault()??"").ToArray();
   using(LuaFunction f=State().GetFunction("MIBELIXCardBookScheme26.Refresh",true))f.Call(token,data.currentPlan,(double)data.cooldownEnd,names[0],names[1],names[2],names[3]);
  }
  public void SetPopup(bool value){using(LuaFunction f=State().GetFunction("MIBELIXCardBookScheme26.Popup",true))f.Call(token,value);}
  /// <summary>
  /// Sends Tick the current Unix time in seconds as a double, then returns Take's int result.
  /// Returns 0 once quitting.
  /// </summary>
  public int Poll(){if(quitting)return 0;using(LuaFunction tick=State().GetFunction("MIBELIXCardBookScheme26.Tick",true))tick.Call(token,(DateTime.UtcNow-new DateTime(1970,1,1)).TotalSeconds);using(LuaFunction f=State().GetFunction("MIBELIXCardBookScheme26.Take",true))return f.Invoke<int,int>(token);}
  void OnApplicationQuit(){quitting=true;}
  /// <summary>
  /// Skips release if quitting, never initialised, or no LuaState has been cached yet.
  /// </summary>
  void OnDestroy(){if(quitting||token==0||state==null)return;try{using(LuaFunction f=state.GetFunction("MIBELIXCardBookScheme26.Release",true))if(f!=null)f.Call(token);}catch(Exception error){Debug.LogWarning(error.Message);}token=0;}
 }
 public sealed class CardBookAttributeStamp37:MonoBehaviour {public string value;}
 /// <summary>
 /// Loads the bundle from the data path on first use and throws IOException if it can't be loaded.
 /// </summary>
 public static class ExtraCardResources37{static AssetBundle bundle;static bool ready;static AssetBundle Bundle(){if(!bundle)bundle=AssetBundle.LoadFromFile(Path.Combine(Application.dataPath,"Bytes/CardBookServer2/official-extra-cards37.bundle"));if(!bundle)throw new IOException("新增卡片官方資源包無法載入");return bundle;}
  /// <summary>
  /// Normalises a path for comparison, for example "UI\Atlas\X.PNG" becomes "ui/atlas/x".
  /// </summary>
  static string Key(string path){return(path??"").Replace('\\','/').ToLowerInvariant().Replace(".jpg","").Replace(".png","");}
  public static bool IsAsset(string location){string k=Key(location);return k=="ui/atlas/cjrocardextra37"||k=="ui/texture/monstercard/ui_monstercard_wanjushibing"||k=="ui/texture/monstercard/ui_monstercard_kalunbaobao";}
  /// <summary>
  /// Matches the part after "/resources/" (11 characters). Single throws unless exactly one asset
  /// matches, and a failed typed load throws IOException.
  /// </summary>
  public static UnityEngine.Object GetAsset(Type type,string location){AssetBundle b=Bundle();string key=Key(location),name=b.GetAllAssetNames().Single(n=>{int i=n.IndexOf("/resources/",StringComparison.OrdinalIgnoreCase);return i>=0&&Key(n.Substring(i+11))==key;});UnityEngine.Object v=b.LoadAsset(name,type);if(!v)throw new IOException("新增卡片官方資源型別不符 "+location);return v;}
  /// <summary>
  /// Does nothing before the atlas manager is initialised. It needs the texture and exactly two
  /// sprites, and adds and retains the pool entry and atlas only when that hash isn't registered
  /// yet.
  /// </summary>
  public static void EnsureAtlas(){if(!MSingleton<ZalnoRel.MAtlasMgr>.singleton.IsInited)return;string p="UI/Atlas/MIBELIXCardExtra37";uint h=MSingleton<MResLoader>.singleton.GetLocationHash(ref p,".png");if(ready&&MSingleton<ZalnoRel.MAtlasMgr>.singleton.HasAtlas(h))return;AssetBundle b=Bundle();string[] names=b.GetAllAssetNames();string name=names.Single(n=>n.EndsWith("/ui/atlas/cjrocardextra37.png"));Texture2D texture=b.LoadAsset<Texture2D>(name);Sprite[] sprites=b.LoadAssetWithSubAssets<Sprite>(name);if(!texture||sprites.Length!=2)throw new IOException("新增卡片官方圖集不完整");if(!MSingleton<ZalnoRel.MAtlasMgr>.singleton.HasAtlas(h)){MSingleton<ZalnoRel.MResAssetPool>.singleton.AddAssetToPool(h,texture,null);MSingleton<ZalnoRel.MResAssetPool>.singleton.AssetRefRetain(h);var atlas=MSingleton<ZalnoRel.MAtlasMgr>.singleton.AddAtlas(h,texture,sprites);atlas.RetainRef();}ready=true;}
 }
}
