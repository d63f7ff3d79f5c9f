using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using MoonCommonLib;
using ZalnoRel;

namespace MIBELIXBuildResearch {
 /// <summary>
 /// Icons of the "MIBELIXBuildResearch" atlas, read from Bytes/MIBELIXBuildResearch/&lt;icon&gt; (a PNG)
 /// instead of an atlas. Names with a path in them or files that are not there are refused.
 /// </summary>
 public static class OfficialView {
  static readonly Dictionary<string,Sprite> sprites=new Dictionary<string,Sprite>();

  public static bool Set(Image image,string icon){
   if(image==null||string.IsNullOrEmpty(icon)||!icon.EndsWith(".png",StringComparison.Ordinal)||icon.IndexOfAny(new[]{'/','\\'})>=0||icon.Contains(".."))return false;
   try{
    Sprite sprite;
    if(!sprites.TryGetValue(icon,out sprite)||sprite==null){
     string path=Application.dataPath+"/Bytes/MIBELIXBuildResearch/"+icon;
     if(!File.Exists(path))return false;
     Texture2D tex=new Texture2D(2,2,TextureFormat.RGBA32,false);
     if(!tex.LoadImage(File.ReadAllBytes(path))){UnityEngine.Object.Destroy(tex);return false;}
     sprite=Sprite.Create(tex,new Rect(0,0,tex.width,tex.height),new Vector2(.5f,.5f),100,0,SpriteMeshType.FullRect);
     sprites[icon]=sprite;
    }
    image.material=MSingleton<MUIManager>.singleton.UIMat;
    image.sprite=sprite;image.enabled=true;
    image.canvasRenderer.SetAlpha(1);image.SetAllDirty();
    return true;
   }catch(Exception e){Debug.LogError("BuildResearch icon: "+e.Message);return false;}
  }
 }
}
