/*
 * Checks the status-key event wiring for nine key families against StatKeyControl, which keeps
 * advised sinks by cookie and calls them by DispId. The tests reach each key's types by name
 * through Find and attach recording handlers through the event provider that the control creates.
 * They then raise events and compare a shared string log with what was raised. Further checks
 * cover removal and Dispose emptying the sinks, one connection per handler, and agreement between
 * the attributes on each key's types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using PrimaryInterOp.MoveStatKey;
using PrimaryInterOp.MoveStatKey.Stubs;
using Xunit;

public class StatKeyEventsTests
{
    /// <summary>
    /// Each name is a type-name prefix, and every theory runs once per prefix; for example, "Step"
    /// gives StepStatKeyClass and _DStepStatKeyEvents.
    /// </summary>
    public static IEnumerable<object[]> Keys()
    {
        return new[] { "Inc", "Mode", "Move", "OvJog", "OvPro", "Step", "Coord", "Dom", "EAxis" }.Select(k => new object[] { k });
    }

    static Type Find(string name)
    {
        // The true argument makes a missing type throw here, so a misspelt prefix fails the test
        // at once.
        return typeof(ModeStatKeyClass).Assembly.GetType("PrimaryInterOp.MoveStatKey." + name, true);
    }

    // Hooks events as a host does: the runtime creates the provider named by the events interface.
    static object Provider(StatKeyControl control, string key)
    {
        Type events = Find("_D" + key + "StatKeyEvents_Event");
        return typeof(StatKeyControl).GetMethod("Events").MakeGenericMethod(events).Invoke(control, null);
    }

    // Records each call as "Event:arg,arg" in a shared log.
    class Recorder
    {
        public List<string> Log;
        public string Name;
        void Add(params object[] args) { Log.Add(Name + ":" + string.Join(",", args)); }
        public void S(short a) { Add(a); }
        public void B(bool a) { Add(a); }
        public void SB(short a, bool b) { Add(a, b); }
        public void TT(string a, string b) { Add(a, b); }
    }

    static Delegate Handler(EventInfo ev, List<string> log)
    {
        // Builds a shape string that names the Recorder method to bind: short gives S, bool gives
        // B and any other type gives T, so a (short, bool) handler becomes "SB".
        string shape = string.Concat(ev.EventHandlerType.GetMethod("Invoke").GetParameters()
            .Select(p => p.ParameterType == typeof(short) ? "S" : p.ParameterType == typeof(bool) ? "B" : "T"));
        // CreateDelegate binds by method name and throws if the Recorder has no method for the
        // shape, so an event with a new parameter shape fails here. The Recorder's Name is the
        // event name, which starts every log entry it writes.
        return Delegate.CreateDelegate(ev.EventHandlerType, new Recorder { Log = log, Name = ev.Name }, shape);
    }

    static object[] ArgsFor(MethodInfo method, int dispId)
    {
        // Arguments differ per method so that a misrouted event shows in the log. For DispId 5
        // with (short, bool) this gives (short)5 and false, and a string parameter at index 0 of
        // Help gives "Help0".
        return method.GetParameters().Select((p, i) => p.ParameterType == typeof(short) ? (object)(short)(dispId + i)
            : p.ParameterType == typeof(bool) ? (object)(dispId % 2 == 0) : method.Name + i).ToArray();
    }

    static int DispIdOf(MemberInfo member)
    {
        return ((DispIdAttribute)Attribute.GetCustomAttribute(member, typeof(DispIdAttribute))).Value;
    }

    [Theory]
    [MemberData(nameof(Keys))]
    public void EveryEventReachesItsOwnHandlerWithTheRaisedArguments(string key)
    {
        var control = new StatKeyControl(Find(key + "StatKeyClass"));
        object provider = Provider(control, key);
        Type eventsInterface = Find("_D" + key + "StatKeyEvents_Event");
        var log = new List<string>();
        var handlers = eventsInterface.GetEvents().ToDictionary(e => e, e => Handler(e, log));
        foreach (var pair in handlers)
            pair.Key.AddEventHandler(provider, pair.Value);

        Type source = Find("_D" + key + "StatKeyEvents");
        // Each source method must have exactly one event, or a raised event would have no handler.
        Assert.Equal(source.GetMethods().Length, handlers.Count);
        foreach (MethodInfo method in source.GetMethods())
        {
            log.Clear();
            object[] args = ArgsFor(method, DispIdOf(method));
            control.Raise(DispIdOf(method), args);
            // A single entry named after the raised method proves the call reached its own handler
            // and no other.
            Assert.Equal(new[] { method.Name + ":" + string.Join(",", args) }, log);
        }

        foreach (var pair in handlers)
            pair.Key.RemoveEventHandler(provider, pair.Value);
        Assert.Equal(0, control.AdvisedSinks);
        // A handler removed again once the last one is gone is ignored.
        foreach (var pair in handlers)
            pair.Key.RemoveEventHandler(provider, pair.Value);
    }

    [Theory]
    [MemberData(nameof(Keys))]
    public void DisposeEndsEverySubscription(string key)
    {
        var control = new StatKeyControl(Find(key + "StatKeyClass"));
        object provider = Provider(control, key);
        var log = new List<string>();
        foreach (EventInfo ev in Find("_D" + key + "StatKeyEvents_Event").GetEvents())
            ev.AddEventHandler(provider, Handler(ev, log));

        ((IDisposable)provider).Dispose();
        Assert.Equal(0, control.AdvisedSinks);
        // Raise looks up the method by DispId even when there are no sinks, so this needs a method
        // with DispId 1103 in each key's events interface.
        control.Raise(1103, (short)1);
        Assert.Empty(log);
    }

    [Fact]
    public void ProvidersKeepOneConnectionPerHandlerAndReleaseTheLastOne()
    {
        var control = new StatKeyControl(typeof(ModeStatKeyClass));
        var events = control.Events<_DModeStatKeyEvents_Event>();
        var calls = new List<string>();
        _DModeStatKeyEvents_NewModeOPEventHandler first = m => calls.Add("first " + m);
        _DModeStatKeyEvents_NewModeOPEventHandler second = m => calls.Add("second " + m);

        events.NewModeOP += first;
        events.NewModeOP += second;
        events.NewModeOP -= first;
        control.Raise(1, ModeState.eStateKey);
        // Removing first leaves second's connection in place, so only second is called.
        Assert.Equal(new[] { "second 8" }, calls);

        events.NewModeOP += second;
        calls.Clear();
        control.Raise(1, ModeState.eStateMouse);
        // A handler added twice is called twice.
        Assert.Equal(new[] { "second 4", "second 4" }, calls);
        events.NewModeOP -= second;
        Assert.Equal(1, control.AdvisedSinks);
        events.NewModeOP -= second;
        Assert.Equal(0, control.AdvisedSinks);
        // One connection-point lookup served all of these subscriptions.
        Assert.Equal(1, control.FindConnectionPointCalls);

        events.NewModeOP += first;
        // Once the last handler is gone, a new subscription looks the connection point up again.
        Assert.Equal(2, control.FindConnectionPointCalls);
    }

    [Theory]
    [MemberData(nameof(Keys))]
    public void DeclarationsAgreeWithTheirInterfaces(string key)
    {
        Type cls = Find(key + "StatKeyClass");
        Type dispatch = Find("_D" + key + "StatKey");
        Type coclass = Find(key + "StatKey");
        Type events = Find("_D" + key + "StatKeyEvents_Event");

        foreach (MethodInfo method in dispatch.GetMethods())
        {
            // Finds the class's own method with the same name and parameter types so the two
            // DispIds can be compared.
            MethodInfo own = cls.GetMethod(method.Name, method.GetParameters().Select(p => p.ParameterType).ToArray());
            Assert.True(DispIdOf(method) == DispIdOf(own), key + "StatKeyClass." + method.Name);
        }
        Assert.Equal(dispatch.GUID, coclass.GUID);
        Assert.Equal(cls, ((CoClassAttribute)Attribute.GetCustomAttribute(coclass, typeof(CoClassAttribute))).CoClass);
        var source = (ComSourceInterfacesAttribute)Attribute.GetCustomAttribute(cls, typeof(ComSourceInterfacesAttribute));
        var eventInterface = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(events, typeof(ComEventInterfaceAttribute));
        // The class names its source interface by full name followed by two NUL characters;
        // StatKeyControl's constructor splits on NUL and loads the first part.
        Assert.Equal(eventInterface.SourceInterface.FullName + "\0\0", source.Value);
    }
}
