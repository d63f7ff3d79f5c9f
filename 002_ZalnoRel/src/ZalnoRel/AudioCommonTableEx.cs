/*
 * Looks up an audio row by id and returns its bank and path joined by a slash, or null when no row
 * has that id.
 */
using ROGameLibs;

namespace ZalnoRel
{
	public static class AudioCommonTableEx
	{
		public static string GetEventPath(int id)
		{
			var row = AudioCommonTable.singleton.GetById(id);
			if (row == null)
			{
				return null;
			}
			var bank = row.AudioBank;
			var path = row.AudioPath;
			var result = bank + "/" + path;
			return result;
		}
	}
}
