/*
 * Exposes native constants to managed code. The properties call into the native library on every
 * read, and the AttrType bounds are cast to the enum. The readonly fields are read once, when the
 * class is first initialized.
 */
namespace ROGameLibs {
public class rocommongamelibs {
  public static int EXPECTED_LAYERS_PER_TILE {
    get {
      int ret = rocommongamelibsPINVOKE.EXPECTED_LAYERS_PER_TILE_get();
      return ret;
    } 
  }

  public static int MAX_LAYERS {
    get {
      int ret = rocommongamelibsPINVOKE.MAX_LAYERS_get();
      return ret;
    } 
  }

  /// <summary>
  /// These three values are fixed after type initialization. Changes on the native side later are
  /// not seen.
  /// </summary>
  public static readonly int MobFightGroupOffset = rocommongamelibsPINVOKE.MobFightGroupOffset_get();
  public static readonly int RAND_MAXSS = rocommongamelibsPINVOKE.RAND_MAXSS_get();
  public static readonly double RAND_MINSS = rocommongamelibsPINVOKE.RAND_MINSS_get();
  public static AttrType AttrType_MIN {
    get {
      AttrType ret = (AttrType)rocommongamelibsPINVOKE.AttrType_MIN_get();
      return ret;
    } 
  }

  public static AttrType AttrType_MAX {
    get {
      AttrType ret = (AttrType)rocommongamelibsPINVOKE.AttrType_MAX_get();
      return ret;
    } 
  }

  public static int AttrType_ARRAYSIZE {
    get {
      int ret = rocommongamelibsPINVOKE.AttrType_ARRAYSIZE_get();
      return ret;
    } 
  }

  public rocommongamelibs() {
  }

}
}
