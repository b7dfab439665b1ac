using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The driver's native base, in memory from new. Module1 reaches it by offset: +0 vtable, +4 the
/// message queue, +40 the handler list, +68 the debug stream, +72 the debug entity, +96 the service
/// root, +100 the host's sites, +104 their count, +560 the handle given to the host, +564 the status,
/// +772 the new-message event, +776 the pending count, +780 its lock.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 784), NativeCppClass]
public struct CbmBookmarkBase
{
    public enum Status
    {
        NotInitialized = 0,
        Initializing = 1,
        InitOk = 2,
        Terminated = 3
    }

    /// <summary>
    /// +0 vtable {Execute, Release}, +8 owner, +12 context, +16 tick (8), +24 result, +28 priority,
    /// +32 text.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 96), NativeCppClass]
    public struct Message
    {
        public enum e_MessagePriority
        {
            Normal = 0,
            High = 1
        }
    }
}

/// <summary>
/// The driver: the base, then its IZalledorService at +784 and the bookmark-database site of the
/// settings: +788 ID, +796 type, +800 name (256 chars), +1056 IP (16 bytes).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1072), NativeCppClass]
public struct CbmZalledor
{
}

[StructLayout(LayoutKind.Sequential, Size = 96), NativeCppClass]
public struct CbmMsgInitialize
{
}

[StructLayout(LayoutKind.Sequential, Size = 96), NativeCppClass]
public struct CbmMsgTerminate
{
}

[StructLayout(LayoutKind.Sequential, Size = 96), NativeCppClass]
public struct CbmMsgPing
{
}

[StructLayout(LayoutKind.Sequential, Size = 96), NativeCppClass]
public struct CbmEventSiteDown
{
}

/// <summary>The message, then the s_QS_BookmarkHeader at +96.</summary>
[StructLayout(LayoutKind.Sequential, Size = 1380), NativeCppClass]
public struct CbmEventBookmark
{
}
