/*
 * Stage bound to EMStage.MatchPre that uses only MStage behavior.
 */
namespace ZalnoRel
{
	internal class MMatchPreStage : MStage
	{
		public MMatchPreStage()
			: base( EMStage.MatchPre )
		{
		}
	}
}
