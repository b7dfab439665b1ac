using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using QUARIRIA;

/// <summary>
/// The native interface through which ZalledorService reports to its owner (the driver,
/// CbmZalledor). Its first word is the vtable; slot 0 takes each new alarm.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
public unsafe struct IZalledorService
{
    public static void OnNewAlarm(IZalledorService* self, XML_Alarm pAlarm)
    {
        var vtable = *((void***)self);
        ((delegate*<IZalledorService*, XML_Alarm, void>)vtable[0])(self, pAlarm);
    }
}
