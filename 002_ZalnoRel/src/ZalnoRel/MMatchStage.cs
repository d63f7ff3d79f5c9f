/*
 * Stage bound to EMStage.Match that uses only MStage behavior.
 */
namespace ZalnoRel
{
	internal class MMatchStage : MStage
	{
		public MMatchStage()
			: base( EMStage.Match )
		{
		}
	}
}
