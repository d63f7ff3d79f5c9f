/*
 * Stage bound to EMStage.Battle that uses only MStage behavior.
 */
namespace ZalnoRel
{
	internal class MBattleStage : MStage
	{
		public MBattleStage()
			: base( EMStage.Battle )
		{
		}
	}
}
