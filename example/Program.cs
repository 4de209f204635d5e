// A host's part for the Mode key, run over the stand-in control in stubs/ since there is no COM here.
// On Windows the host writes `var key = new ModeStatKey(); key.NewModeOP += OnMode; key.InitOCX();`
// and the control raises the events itself.
using System;
using PrimaryInterOp.MoveStatKey;
using PrimaryInterOp.MoveStatKey.Stubs;

class Program
{
    static void Main()
    {
        var control = new StatKeyControl(typeof(ModeStatKeyClass));
        // What the runtime does on the first `+=`: create the provider named by ComEventInterface.
        _DModeStatKeyEvents_Event key = control.Events<_DModeStatKeyEvents_Event>();

        _DModeStatKeyEvents_InitOKEventHandler onInit = ok => Console.WriteLine("InitOK: " + ok);
        _DModeStatKeyEvents_NewModeOPEventHandler onMode = mode => Console.WriteLine("NewModeOP: " + mode);
        _DModeStatKeyEvents_NewIncStateEventHandler onInc = state => Console.WriteLine("NewIncState: " + state);
        _DModeStatKeyEvents_SafetySwitchChangedEventHandler onSafety = on => Console.WriteLine("SafetySwitchChanged: " + on);
        key.InitOK += onInit;
        key.NewModeOP += onMode;
        key.NewIncState += onInc;
        key.SafetySwitchChanged += onSafety;
        Console.WriteLine("Connections: " + control.AdvisedSinks);

        // The control raises each event by its DispId.
        control.Raise(1020, true);
        control.Raise(1, ModeState.eStateKeyMove);
        control.Raise(4, IncState.eStateInc2);
        control.Raise(2, true);

        key.InitOK -= onInit;
        key.NewModeOP -= onMode;
        key.NewIncState -= onInc;
        key.SafetySwitchChanged -= onSafety;
        Console.WriteLine("Connections left: " + control.AdvisedSinks);
    }
}
