/*
 * Reuses BuffEffectTable's behaviour under a separate shared instance, changing only the reported
 * file name.
 */
namespace ZalnoRel
{
	public class BuffEffectPVPTable : BuffEffectTable
	{

        private static BuffEffectPVPTable _singleton = new BuffEffectPVPTable();
        public static BuffEffectPVPTable singleton
        {
            get
            {
                return _singleton;
            }
        }

		 public override string FileName
		{
			get
			{
				return "BuffEffectPVPTable";
			}
		}
	}

}
