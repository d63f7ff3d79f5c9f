/*
 * Intercepts image assignments for a few atlas and icon pairs and serves them from PNG files under
 * the game's data folder. TrySetTicket handles sprite requests: it forwards one atlas to another
 * view, turns marker icons into a built layout or a busy overlay, and loads whitelisted portraits
 * and one ticket icon as sprites. TrySetPortrait does the same for RawImage paths. Both read files
 * through ReadTexture, whose cache lasts for the process, and each calls done just before
 * returning true.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using ZalnoRel;
using MoonCommonLib;
using System.Reflection;

namespace LocalFreeProfession {
 public static class Assets {
  /// <summary>
  /// Created once from the "ticket" file on first request, then reused for every later ticket
  /// image.
  /// </summary>
  static Sprite ticket;
  /// <summary>
  /// A destroyed sprite compares equal to null under Unity's overloaded ==, so TrySetTicket
  /// rebuilds such an entry instead of reusing it.
  /// </summary>
  static readonly Dictionary<string,Sprite> portraitSprites=new Dictionary<string,Sprite>();
  /// <summary>
  /// Only names in this set are ever turned into file names by the two public methods, so other
  /// icon strings never reach the file system.
  /// </summary>
  static readonly HashSet<string> portraitKeys=new HashSet<string>{"emblem_2200","emblem_3200","emblem_4200","emblem_5200","emblem_6200","emblem_7200","emblem_7210","emblem_2202","emblem_3202","emblem_4202","emblem_5202","emblem_6202","emblem_7202","emblem_7212","2102_M","2102_F","2202_M","2202_F","3102_M","3102_F","3202_M","3202_F","4102_M","4102_F","4202_M","4202_F","5102_M","5102_F","5202_M","5202_F","6102_M","6102_F","6202_M","6202_F","7102_M","7102_F","7202_M","7202_F","7212_M","7212_F"};
  /// <summary>
  /// Shared by sprite portraits and RawImage portraits, so a file shown both ways is decoded only
  /// once.
  /// </summary>
  static readonly Dictionary<string,Texture2D> cache=new Dictionary<string,Texture2D>();

  public static bool TrySetTicket(Image image,string atlas,string icon,Action done){
   if(atlas=="MIBELIXBuildResearch" && MIBELIXBuildResearch.OfficialView.Set(image,icon)){ if(done!=null)done(); return true; }
   if(atlas=="FreeProfessionPortraits" && image!=null && (icon=="@official:ChangeProfession"||icon=="@official:ChangeProfessionRules"||icon=="@busy:on"||icon=="@busy:off")){
    // "@official:" is 10 characters, so "@official:ChangeProfession" yields the layout key
    // "ChangeProfession". The host image is then cleared and stops taking raycasts, so only what
    // was built under it is visible and clickable.
    if(icon.StartsWith("@official:"))OfficialView.Create(icon.Substring(10),image.gameObject);else OfficialView.SetBusy(image.gameObject,icon=="@busy:on");
    image.color=Color.clear;image.raycastTarget=false;if(done!=null)done();return true;
   }
   if(atlas=="FreeProfessionPortraits"){
    // For example, "emblem_3202.png" becomes key "emblem_3202", which must be in the whitelist.
    if(icon==null || !icon.EndsWith(".png",StringComparison.Ordinal)) return false;
    string key=icon.Substring(0,icon.Length-4);
    if(!portraitKeys.Contains(key)) return false;
    try{
      Sprite sprite;
      if(!portraitSprites.TryGetValue(key,out sprite) || sprite==null){
        Texture2D tex=ReadTexture(key);
        if(tex==null) return false;
        sprite=Sprite.Create(tex,new Rect(0,0,tex.width,tex.height),new Vector2(.5f,.5f),100,0,SpriteMeshType.FullRect);
        portraitSprites[key]=sprite;
      }
      // The texture and sprite are cached even when image is null, so a later call with a real
      // image reuses them.
      if(image==null) return false;
      if(key.StartsWith("emblem_",StringComparison.Ordinal)){
       var ui=MLuaClientHelper.GetOrCreateMLuaUICom(image.gameObject);
       // Reads the private _imgSetter of the object's MLuaUICom by reflection and calls its
       // ResetSprite before the new sprite is assigned. If the field is absent, GetField returns
       // null and the resulting exception is caught and logged below.
       var field=typeof(MLuaUICom).GetField("_imgSetter",BindingFlags.Instance|BindingFlags.NonPublic);
       var setter=field.GetValue(ui) as MImageSetter;
       if(setter!=null) setter.ResetSprite();
      }
      image.material=MSingleton<MUIManager>.singleton.UIMat;
      image.sprite=sprite;image.preserveAspect=true;image.enabled=true;
      image.canvasRenderer.SetAlpha(1);image.canvasRenderer.cull=false;image.SetAllDirty();
      if(done!=null)done();return true;
    }catch(Exception e){Debug.LogError("FreeProfession portrait: "+e.Message);return false;}
   }
   // Any other atlas, or another icon in this atlas, is declined.
   if(atlas!="Icon_ItemConsumables06"||icon!="UI_icon_item_zhuanzhijuanzhou.png") return false;
   try{
    if(ticket==null){
     Texture2D tex=ReadTexture("ticket");
     if(tex==null) return false;
     ticket=Sprite.Create(tex,new Rect(0,0,tex.width,tex.height),new Vector2(.5f,.5f),100,0,SpriteMeshType.FullRect);
    }
    if(image==null)return false;
    image.material=MSingleton<MUIManager>.singleton.UIMat;
    image.sprite=ticket;image.enabled=true;image.canvasRenderer.SetAlpha(1);image.canvasRenderer.cull=false;
    if(done!=null)done();return true;
   }catch(Exception e){Debug.LogError("FreeProfession ticket load: "+e.Message);return false;}
  }

  /// <summary>
  /// Uses a 2x2 placeholder that LoadImage resizes to the decoded image. A failed decode is
  /// destroyed and not cached, so the next call tries again. A missing file throws, and both
  /// callers catch that.
  /// </summary>
  static Texture2D ReadTexture(string key){
   Texture2D cached;
   if(cache.TryGetValue(key,out cached)&&cached!=null)return cached;
   byte[] bytes=File.ReadAllBytes(Application.dataPath+"/Bytes/FreeProfessionUI/"+key+".png");
   Texture2D tex=new Texture2D(2,2,TextureFormat.RGBA32,false);
   if(!tex.LoadImage(bytes)){UnityEngine.Object.Destroy(tex);return null;}
   cache[key]=tex;return tex;
  }
  public static bool TrySetPortrait(RawImage image,string path,Action done){
   const string prefix="FreeProfessionUI/";
    if(!path.StartsWith(prefix,StringComparison.Ordinal)||!path.EndsWith(".png",StringComparison.Ordinal))return false;
    // "FreeProfessionUI/" is 17 characters. For example, "FreeProfessionUI/2102_M.png" has 27
    // characters, so Substring(17, 6) gives "2102_M".
    string key=path.Substring(prefix.Length,path.Length-prefix.Length-4);
    if(!portraitKeys.Contains(key))return false;
    try{
    Texture2D tex=ReadTexture(key);
    if(image==null||tex==null)return false;
    image.texture=tex;image.uvRect=new Rect(0,0,1,1);image.enabled=true;
    image.canvasRenderer.SetAlpha(1);image.canvasRenderer.cull=false;
    image.SetAllDirty();
    if(done!=null)done();return true;
   }catch(Exception e){Debug.LogError("FreeProfession portrait load: "+e.Message);return false;}
  }
 }
}
