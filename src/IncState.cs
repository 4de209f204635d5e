/*
 * Named short constants for IncState: eStateInc0 to eStateInc3 are 0 to 3 and eStateIncInf is 4;
 * const values are compiled into callers.
 */
using System.Runtime.InteropServices;

namespace PrimaryInterOp.MoveStatKey
{
  [Guid("FA45F64D-6D1A-11CF-918D-0020AF3C12CE")]
  public abstract class IncState
  {
    public const short eStateInc0 = 0;
    public const short eStateInc1 = 1;
    public const short eStateInc2 = 2;
    public const short eStateInc3 = 3;
    public const short eStateIncInf = 4;
  }
}
