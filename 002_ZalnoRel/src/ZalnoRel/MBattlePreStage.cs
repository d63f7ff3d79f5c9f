/*
 * Stage bound to EMStage.BattlePre that uses only MStage behavior.
 */
namespace ZalnoRel
{
	internal class MBattlePreStage : MStage
	{
		public MBattlePreStage()
			: base( EMStage.BattlePre )
		{
		}
	}
}
