/*
 * Eleven short constants run from 0 to 10 in steps of one. They sit in an abstract class, which
 * cannot itself be created, and each value fits wherever a short is expected.
 */
namespace PrimaryInterOp.MoveStatKey
{
	using System.Runtime.InteropServices;
	
	[Guid("FA45F640-6D1A-11CF-918D-0020AF3C12CE")]
	public abstract class EAxisState
	{
		public const short eStateRob = 0;
		public const short eStateExt = 1;
		public const short eStateRobExt1 = 2;
		public const short eStateRobExt2 = 3;
		public const short eStateRobRoot = 4;
		public const short eStateRobKin1 = 5;
		public const short eStateRobKin2 = 6;
		public const short eStateRobKin3 = 7;
		public const short eStateRobKin4 = 8;
		public const short eStateRobKin5 = 9;
		public const short eStateRobKin6 = 10;
	}
}
