/*
 * Named short states: 0, 1 and 2, then 4 and 8 either alone or plus 1 or 2 (for example, 9 is 8
 * plus 1); 3 and 7 are unused.
 */
using System.Runtime.InteropServices;

namespace PrimaryInterOp.MoveStatKey
{
  [Guid("FA45F63F-6D1A-11CF-918D-0020AF3C12CE")]
  public abstract class ModeState
  {
    public const short eStateProg = 0;
    public const short eStateNoMove = 1;
    public const short eStateUser = 2;
    public const short eStateMouse = 4;
    public const short eStateMouseMove = 5;
    public const short eStateMouseUser = 6;
    public const short eStateKey = 8;
    public const short eStateKeyMove = 9;
    public const short eStateKeyUser = 10;
  }
}
