using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The host's native structures and enumerations as the 32-bit module lays them out. Module1 reaches
// their fields by byte offset, so only the sizes are fixed here.

public enum e_QSR_RESULT
{
    QSR_RESULT_SUCCESS = 0,
    QSR_RESULT_FAILURE = 1,
    QSR_RESULT_INVALID_PARAMETER = 2
}

public enum e_QS_DeviceType
{
    QS_DEVICE_TYPE_UNKNOWN = 0,
    QS_DEVICE_TYPE_VIDEO = 1
}

public enum e_QS_SiteType
{
    QS_SITE_TYPE_UNKNOWN = 0,
    QS_SITE_TYPE_LOCAL = 1,
    QS_SITE_TYPE_REMOTE = 2
}

public enum e_QS_PathType
{
    QS_PATH_TYPE_WORKING = 0
}

/// <summary>
/// Base values lie 0x1000 apart, so each base plus the subtype offsets of GetAlarmTypeName stays
/// distinct. 0 is no alarm.
/// </summary>
public enum e_QS_AlarmType
{
    Alarm_None = 0,
    Alarm_External = 1,
    Alarm_Sensor = 2,
    Alarm_ActivityDetection = 3,
    Alarm_VideoLoss = 4,
    Alarm_ExtremeIllumination = 5,
    Alarm_VideoConnected = 6,
    Alarm_DeviceMalfunction = 7,
    Alarm_DeviceTamper = 8,
    Alarm_ExternalBookmark = 9,
    Alarm_VideoAlanytics = 0x1000,
    Alarm_VehicleSimpleRule = 0x2000,
    Alarm_VesselSimpleRule = 0x3000,
    Alarm_ObjectTracking = 0x4000
}

public enum BookmarkDbFieldType
{
    QS_BOOKMARK_DATABASE_FIELD_TYPE_INTEGER = 0,
    QS_BOOKMARK_DATABASE_FIELD_TYPE_STRING = 1
}

public enum e_BookmarkOperator
{
    QSBKO_EQUAL = 0,
    QSBKO_NOT_EQUAL = 1,
    QSBKO_GREATER_EQUAL = 2,
    QSBKO_LESS_EQUAL = 3,
    QSBKO_BETWEEN_EQUAL = 4,
    QSBKO_CONTAINS = 5
}

public enum e_LogicOperator
{
    QSBKLOGO_AND = 0,
    QSBKLOGO_OR = 1
}

/// <summary>Seconds since 1970-01-01, then milliseconds.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct s_QS_Time
{
    public uint m_Seconds;
    public uint m_Milliseconds;
}

[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
public struct s_QS_SystemTime
{
}

/// <summary>Start time, end time, then the weekday mask.</summary>
[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass]
public struct s_QS_ActivationTime
{
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
public struct s_QS_SiteID
{
}

[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass]
public struct s_QS_DeviceAddress
{
}

/// <summary>The device address, then the device name at +20 and the site name at +276.</summary>
[StructLayout(LayoutKind.Sequential, Size = 532), NativeCppClass]
public struct s_QS_DeviceInfo
{
}

[StructLayout(LayoutKind.Sequential, Size = 1284), NativeCppClass]
public struct s_QS_BookmarkHeader
{
}

/// <summary>The site ID, the site type at +8, the name at +12 (256 chars) and the IP at +268.</summary>
[StructLayout(LayoutKind.Sequential, Size = 284), NativeCppClass]
public struct s_SiteEx
{
}

[StructLayout(LayoutKind.Sequential, Size = 300), NativeCppClass]
public struct s_BM_DriverInformation
{
}

[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
public struct s_QSR_InternalDll
{
}

[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
public struct s_DebugStream
{
}

/// <summary>Filled by InitializeDebugEntity; the same layout as the native stand-in's.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct s_DebugEntity
{
    public s_DebugStream* m_pDebugStream;
    public uint m_DebugMask;
    public int m_LineNumber;
    public uint m_DebugLevel;
    public sbyte* m_FileName;
    public void* m_pContext;
}

/// <summary>
/// The host's event callback: a cdecl function that is handed the handler itself and RaiseEvent's
/// other arguments. It is kept as void*, since Mono cannot lay out a struct whose field's signature
/// names the struct itself; Invoke gives it its type.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct EventHandler
{
    public void* m_pfnOnEvent;

    public static void Invoke(EventHandler* self, uint nEventID, e_QSR_RESULT eResult, uint nContextID, uint nDSPnumber, e_QS_DeviceType eDeviceType, uint nDeviceID, void* pMoreInfo)
    {
        ((delegate* unmanaged[Cdecl]<EventHandler*, uint, e_QSR_RESULT, uint, uint, e_QS_DeviceType, uint, void*, void>)self->m_pfnOnEvent)(self, nEventID, eResult, nContextID, nDSPnumber, eDeviceType, nDeviceID, pMoreInfo);
    }
}

[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
internal struct exception
{
}

[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
internal struct _s__ThrowInfo
{
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
}

[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
internal struct _SECURITY_ATTRIBUTES
{
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
internal struct _FILETIME
{
}
