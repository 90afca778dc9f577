namespace SB100PCLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface: <c>new SB100PC()</c> creates an <see cref="SB100PCClass"/>.
    /// </summary>
    [ComImport]
    [Guid("746FB421-B7D9-4EB8-9737-EEC7FFB74136")]
    [CoClass(typeof(SB100PCClass))]
    public interface SB100PC : _DSB100PC, _DSB100PCEvents_Event
    {
    }

    /// <summary>
    /// The control's event interface; the class declares no events, so it has no members.
    /// </summary>
    [ComVisible(false)]
    public interface _DSB100PCEvents_Event
    {
    }
}
