// Stand-in for the C++/CLI runtime's start-up members (the module constructor, the domain and exit
// bookkeeping) that Module1 names and does not hold. They are in their plainest compiling form:
// the driver never runs through them, and the host never calls them on this runtime.
using System;

internal unsafe partial class Module1
{
    internal static int loadedDomainCount;
    internal static bool nativeInitialized;
    internal static bool fx;
    internal static bool fz;
    internal static uint __exit_list_size;
    internal static delegate*<void>* __onexitbegin_m;
    internal static delegate*<void>* __onexitend_m;
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;

    internal static bool ro() { return false; }
    internal static bool rp() { return false; }
    internal static void rr() { }
    internal static void sf(LanguageSupport* self) { }
    internal static void OnLastDomainUnload() { }
    internal static void SetDomainHandle(object value) { }
    internal static void FreeDomainHandle() { }
    internal static void _app_exit_callback() { }
    internal static void _exit_callback() { }
}

internal enum __enative_startup_state
{
    __uninitialized,
    __initializing,
    __initialized
}

internal struct Progress
{
    internal enum State
    {
        Uninitialized,
        Started,
        Completed
    }
}

internal unsafe struct LanguageSupport
{
    internal void* m_Root;
}

internal unsafe struct MessageRoot
{
    internal void* m_Handle;
}

internal struct z
{
}

internal class ThisModule
{
}
