/*
 * Reads .dat assets from the streaming assets folder, either deserialized into a type or as a
 * decompressed stream, and logs how long a load took between a start call and an end call.
 */
namespace GameDB
{
	using SDMisc;
	using System.IO;

	public class ConfigReader
	{
		public static T LoadSerializable<T>(string asset)
		{
			string relpath = string.Format("{0}/{1}.dat", Constants.StreamingAssetPath, asset);
			return Util.DeserializeFromPath<T>(relpath);
		}

		public static T LoadSerializable<T>(string asset, out long time, out string md5)
		{
			string relpath = string.Format("{0}/{1}.dat", Constants.StreamingAssetPath, asset);
			return Util.DeserializeFromPath<T>(relpath, out time, out md5);
		}

		public static MemoryStream LoadCompressed(string asset)
		{
			string assetpath = string.Format("{0}/{1}.dat", Constants.StreamingAssetPath, asset);
			return ToolsForBinaryFile.LoadCompressed(assetpath);
		}

		/// <summary>
		/// Shared by every caller, so overlapping samples overwrite each other's start. It stays 0
		/// until the first start call, and an end call before that reports the whole time since
		/// startup.
		/// </summary>
		static float starttime = 0;

		static public void PerformaceSampleStart()
		{
			starttime = UnityEngine.Time.realtimeSinceStartup;
		}

		static public void PerformanceSampleEnd(string document)
		{
			float endtime = UnityEngine.Time.realtimeSinceStartup;
			UnityEngine.Debug.LogError("Load document :" + document + "  " + (endtime - starttime).ToString() + "  seconds");
		}
	}
}
