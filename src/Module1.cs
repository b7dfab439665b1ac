/*
 * Bridges managed code and a native bookmark component. It declares imports from the qsr library,
 * converts fixed-layout native structures such as bookmark headers, device information and site
 * IDs to and from XML, and evaluates bookmark conditions against that XML. Native structures are
 * read and written through raw byte offsets, so each converter pair must agree on them: header
 * size at 0, device info at 100, local time at 696. The rest supports module start-up and shutdown
 * through shared static state and counters, keeps strings and services alive through GCHandles
 * stored in native memory, and runs sentinel-headed linked lists and guarded message queues whose
 * messages are dispatched back to their owning bookmark object.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Threading;
using System.Xml.XPath;
using std;

internal unsafe partial class Module1
{
    /// <summary>
    /// Both StringAssign overloads bind to the same native entry point and differ only in the type
    /// of the source argument. With the ThisCall convention the first pointer is passed as the
    /// object the call acts on, which is why every ThisCall import here takes its target as the
    /// first parameter.
    /// </summary>
    [DllImport("qsr", EntryPoint = "StringAssign", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern basic_string* StringAssign(basic_string* p0, basic_string* p1);

    [DllImport("qsr", EntryPoint = "StringDestroy", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void StringDestroy(basic_string* p0);

    [DllImport("qsr", EntryPoint = "StringAssign", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern basic_string* StringAssign(basic_string* p0, sbyte* p1);

    [DllImport("qsr", EntryPoint = "new", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void* @new(uint p0);

    [DllImport("qsr", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern int __CxxQueryExceptionSize();

    [DllImport("qsr", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern int __CxxDetectRethrow(void* p0);

    /// <summary>
    /// QSSYS_AllocBasic and QSSYS_FreeBasic are declared with PreserveSig and without SetLastError,
    /// unlike most imports around them, so no last-error value is captured after these two calls.
    /// </summary>
    [DllImport("qsr", EntryPoint = "QSSYS_AllocBasic", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void* QSSYS_AllocBasic(uint p0);

    [DllImport("qsr", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void QSR_CopyDevAddr(s_QS_DeviceAddress* p0, s_QS_DeviceAddress* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void ConvertQSSystemTimeToQSTime(s_QS_SystemTime* p0, s_QS_Time* p1);

    [DllImport("qsr", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("qsr", EntryPoint = "delete", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void delete(void* p0);

    [DllImport("qsr", EntryPoint = "strcpy_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

    [DllImport("qsr", EntryPoint = "QSSYS_FreeBasic", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void QSSYS_FreeBasic(void* p0);

    [DllImport("qsr", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("qsr", EntryPoint = "DeleteArray", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void DeleteArray(void* p0);

    [DllImport("qsr", EntryPoint = "memset", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void* memset(void* p0, int p1, uint p2);

    [DllImport("qsr", EntryPoint = "_invalid_parameter_noinfo", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void _invalid_parameter_noinfo();

    [DllImport("qsr", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void ConvertQSTimeToQSSystemTime(s_QS_Time* p0, s_QS_SystemTime* p1);

    [DllImport("qsr", EntryPoint = "QS_TimeToMillisecs", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern ulong QS_TimeToMillisecs(s_QS_Time* p0);

    /// <summary>
    /// Three ExceptionConstruct overloads share one entry point. Besides the target they take
    /// another exception, a pointer to a character pointer, or nothing, and each returns the target
    /// pointer.
    /// </summary>
    [DllImport("qsr", EntryPoint = "ExceptionConstruct", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern exception* ExceptionConstruct(exception* p0, exception* p1);

    [DllImport("qsr", EntryPoint = "ExceptionConstruct", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern exception* ExceptionConstruct(exception* p0, sbyte** p1);

    [DllImport("qsr", EntryPoint = "ExceptionConstruct", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern exception* ExceptionConstruct(exception* p0);

    [DllImport("qsr", EntryPoint = "ExceptionDestroy", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void ExceptionDestroy(exception* p0);

    [DllImport("qsr", EntryPoint = "ConvertQSTimeToTimeT", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern long ConvertQSTimeToTimeT(s_QS_Time* p0);

    [DllImport("qsr", EntryPoint = "MillisecsToQS_Time", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void MillisecsToQS_Time(ulong p0, s_QS_Time* p1);

    [DllImport("qsr", EntryPoint = "memcpy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void* memcpy(void* p0, void* p1, uint p2);

    [DllImport("qsr", EntryPoint = "OutputDebugMessageFunc", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void OutputDebugMessageFunc(sbyte* p0, int p1, sbyte* p2, uint p3, sbyte* p4, s_DebugStream* p5, uint p6, void* p7, sbyte* p8);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void* _getFiberPtrId();

    [DllImport("qsr", EntryPoint = "_amsg_exit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void _amsg_exit(int p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void __security_init_cookie();

    [DllImport("qsr", EntryPoint = "Sleep", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void Sleep(uint p0);

    /// <summary>
    /// The module-load helpers are declared with managed string and Exception parameters rather
    /// than raw pointers. InitializeModule and CleanupAfterFailedLoad raise load failures through
    /// them.
    /// </summary>
    [DllImport("qsr", EntryPoint = "ThrowModuleLoadException", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThrowModuleLoadException(string p0, Exception p1);

    [DllImport("qsr", EntryPoint = "ThrowModuleLoadException", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThrowModuleLoadException(string p0);

    [DllImport("qsr", EntryPoint = "ModuleLoadFailed", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ModuleLoadFailed();

    [DllImport("qsr", EntryPoint = "ThrowNestedModuleLoadException", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThrowNestedModuleLoadException(Exception p0, Exception p1);

    [DllImport("qsr", EntryPoint = "RegisterModuleUninitializer", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void RegisterModuleUninitializer(System.EventHandler p0);

    [DllImport("qsr", EntryPoint = "_cexit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _cexit();

    [DllImport("qsr", EntryPoint = "terminate", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void terminate();

    [DllImport("qsr", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("qsr", EntryPoint = "_encode_pointer", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void* _encode_pointer(void* p0);

    [DllImport("qsr", EntryPoint = "_decode_pointer", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void* _decode_pointer(void* p0);

    [DllImport("qsr", EntryPoint = "_encoded_null", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void* _encoded_null();

    [DllImport("qsr", EntryPoint = "LocalFileTimeToFileTime", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern int LocalFileTimeToFileTime(_FILETIME* p0, _FILETIME* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void QSR_GetViconnetFullPath(sbyte* p0, e_QS_PathType p1, sbyte* p2, sbyte* p3, uint p4);

    [DllImport("qsr", EntryPoint = "CloseHandle", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern int CloseHandle(void* p0);

    [DllImport("qsr", EntryPoint = "TerminateDebugEntity", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void TerminateDebugEntity(s_DebugEntity* p0);

    [DllImport("qsr", EntryPoint = "TerminateDebugStream", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void TerminateDebugStream(s_DebugStream** p0);

    [DllImport("qsr", EntryPoint = "InitializeDebugStream", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern e_QSR_RESULT InitializeDebugStream(s_DebugStream** p0, sbyte* p1, sbyte* p2);

    [DllImport("qsr", EntryPoint = "_purecall", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int _purecall();

    [DllImport("qsr", EntryPoint = "CreateEventA", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void* CreateEventA(_SECURITY_ATTRIBUTES* p0, int p1, int p2, sbyte* p3);

    [DllImport("qsr", EntryPoint = "InitializeDebugEntity", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void InitializeDebugEntity(s_DebugStream* p0, s_DebugEntity* p1, uint p2, void* p3, sbyte* p4);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern e_QSR_RESULT GetLocalQS_Time(s_QS_Time* p0);

    [DllImport("qsr", EntryPoint = "SetEvent", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern int SetEvent(void* p0);

    [DllImport("qsr", EntryPoint = "WaitForSingleObject", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern uint WaitForSingleObject(void* p0, uint p1);

    [DllImport("qsr", EntryPoint = "ExceptionWhat", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern sbyte* ExceptionWhat(exception* p0);

    [DllImport("qsr", EntryPoint = "QSR_GetTickCount", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern ulong QSR_GetTickCount();

    [DllImport("qsr", EntryPoint = "strcat_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern int strcat_s(sbyte* p0, uint p1, sbyte* p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void* QSSYS_NewBasic(void* p0, uint p1, int p2);

    [DllImport("qsr", EntryPoint = "WaitForMultipleObjects", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern uint WaitForMultipleObjects(uint p0, void** p1, int p2, uint p3);

    [DllImport("qsr", EntryPoint = "GetLastError", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern uint GetLastError();

    [DllImport("qsr", EntryPoint = "strcmp", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern int strcmp(sbyte* p0, sbyte* p1);

    [DllImport("qsr", EntryPoint = "vsprintf_s", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern int vsprintf_s(sbyte* p0, uint p1, sbyte* p2, sbyte* p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void QSSYS_DeleteBasic(void* p0, int p1);

    [DllImport("qsr", EntryPoint = "GetTickCount", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern uint GetTickCount();

    [DllImport("qsr", EntryPoint = "__RTDynamicCast", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

    [DllImport("qsr", EntryPoint = "strlen", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe public static extern uint strlen(sbyte* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void QSR_CloseThreadHandle(void* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern sbyte* QSR_GetWorkingDirectoryName();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern int DebugInitializeOnce(sbyte* p0, sbyte* p1, sbyte* p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern int DebugTerminateOnce();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern sbyte* QSR_GetApplicationName();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    unsafe public static extern void ABORT_MessageBox(sbyte* p0);

    /// <summary>
    /// The statics below are marked FixedAddressValueType, so each keeps one fixed address for its
    /// lifetime and native code can hold a pointer to it. exitHandled is set to 1 atomically by
    /// OnDomainUnload, so that body runs at most once until ResetExitHandled returns it to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int exitHandled;
    [FixedAddressValueType]
    internal static Progress.State vtablesState;
    [FixedAddressValueType]
    internal static bool initialized;
    [FixedAddressValueType]
    internal static Progress.State nativeState;
    /// <summary>
    /// A nonzero value enables the work in OnDomainUnload. While it is 0 the handler returns
    /// without touching exitHandled.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadHandlerActive;
    [FixedAddressValueType]
    internal static Progress.State appDomainState;
    [FixedAddressValueType]
    internal static Progress.State processState;
    /// <summary>
    /// Together with the begin and end pointers below, this describes the app-domain exit list that
    /// _initatexit_app_domain sets up. Begin and end start equal, and the size starts at 32.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    [FixedAddressValueType]
    unsafe internal static delegate*<void>* __onexitbegin_app_domain;
    [FixedAddressValueType]
    unsafe internal static delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Raw value of the domain's GCHandle. Null means no domain, which GetDomainHandle and
    /// HasDomain test.
    /// </summary>
    [FixedAddressValueType]
    unsafe internal static void* domainHandle;
    /// <summary>
    /// Counts AcquireDomain calls not yet matched by ReleaseDomain. The handle is freed when the
    /// count returns to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int domainRefCount;
    [FixedAddressValueType]
    internal static z firstRoot;
    [FixedAddressValueType]
    internal static z secondRoot;

    /// <summary>
    /// Placement form: returns _Where unchanged and allocates nothing, ignoring the size argument.
    /// The Construct...Ptr helpers use it to write their value straight into storage the caller
    /// already owns.
    /// </summary>
    unsafe internal static void* @new(uint __unnamed000, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Zeroes the iterator's first word, which IteratorHasContainer later reads as no container.
    /// Every iterator init path runs this before IteratorBaseAdopt fills the word.
    /// </summary>
    unsafe internal static _Iterator_base_aux* IteratorBaseClear(_Iterator_base_aux* iterator)
    {
        *((int*)iterator) = 0;
        return iterator;
    }

    /// <summary>
    /// Copies the container's first word into the iterator's first word. IteratorSameContainer
    /// compares these words, so two iterators count as belonging to the same list only when they
    /// adopted equal words.
    /// </summary>
    unsafe internal static void IteratorBaseAdopt(_Iterator_base_aux* iterator, _Container_base_aux* _Pcont)
    {
        *((int*)iterator) = *((int*)_Pcont);
    }

    /// <summary>
    /// Returns a fresh array of the 17 fields that describe a bookmark record. The order and
    /// element names match what ConvertBookmarkHeaderToXmlNode writes. BookmarkSource and the extra
    /// alarm-type-name element are not in the list. Entries given seven flags use the long
    /// BookmarkDbField constructor; the rest use the two-argument form and its defaults.
    /// </summary>
    internal static BookmarkDbField[] GetPredefinedBookmarkFields()
    {
        BookmarkDbField[] aFields = null;
        aFields = new BookmarkDbField[17];
        // The seven flags are positional and their meaning lies in BookmarkDbField. BookmarkType,
        // QS_DeviceAddress and ShortLocalTime share one pattern, and DeviceName and SiteName share
        // another. LocalTime and GMTime differ from DeviceName only in the first flag.
        aFields[0] = new BookmarkDbField("BookmarkType", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_INTEGER, true, false, false, false, false, false, false);
        aFields[1] = new BookmarkDbField("BookmarkFlags", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_INTEGER);
        aFields[2] = new BookmarkDbField("StartMacroName", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_STRING);
        aFields[3] = new BookmarkDbField("StartMacroUniqueID", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_INTEGER);
        aFields[4] = new BookmarkDbField("StopMacroName", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_STRING);
        aFields[5] = new BookmarkDbField("StopMacroUniqueID", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_INTEGER);
        aFields[6] = new BookmarkDbField("MaxEditDialogs", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_INTEGER);
        aFields[7] = new BookmarkDbField("BookmarkColor", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_INTEGER);
        aFields[8] = new BookmarkDbField("AlarmType", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_INTEGER);
        aFields[9] = new BookmarkDbField("AlarmValue", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_INTEGER);
        aFields[10] = new BookmarkDbField("QS_DeviceAddress", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_STRING, true, false, false, false, false, false, false);
        aFields[11] = new BookmarkDbField("DeviceName", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_STRING, true, true, true, false, false, false, true);
        aFields[12] = new BookmarkDbField("SiteName", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_STRING, true, true, true, false, false, false, true);
        aFields[13] = new BookmarkDbField("ShortLocalTime", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_INTEGER, true, false, false, false, false, false, false);
        aFields[14] = new BookmarkDbField("LocalTime", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_INTEGER, false, true, true, false, false, false, true);
        aFields[15] = new BookmarkDbField("GMTime", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_INTEGER, false, true, true, false, false, false, true);
        aFields[16] = new BookmarkDbField("TimeZoneID", BookmarkDbFieldType.QS_BOOKMARK_DATABASE_FIELD_TYPE_INTEGER);

        return aFields;
    }

    /// <summary>
    /// Reads five 32-bit words at offsets 0, 4, 8, 12 and 16 and formats them as
    /// first,second:third,fourth,fifth. The first and fourth print signed, the others unsigned.
    /// Words 1, 2, 3, 4, 5 give 1,2:3,4,5, which StringToDeviceAddress splits on commas into four
    /// parts, keeping the colon pair together in the second part. A -1 in an unsigned position
    /// prints as 4294967295.
    /// </summary>
    unsafe internal static string DeviceAddressToString(s_QS_DeviceAddress* pDevAddr)
    {
        return string.Format("{0},{1}:{2},{3},{4}", new object[]
        {
            *((int*)pDevAddr),
            (uint)(*((int*)((nint)pDevAddr + 4))),
            (uint)(*((int*)((nint)pDevAddr + 8))),
            *((int*)((nint)pDevAddr + 12)),
            (uint)(*((int*)((nint)pDevAddr + 16)))
        });
    }

    /// <summary>
    /// Inverse of DeviceAddressToString. The text must split on commas into exactly four parts,
    /// otherwise nothing is written. Non-numeric text makes Convert throw a FormatException, and
    /// out-of-range values an OverflowException, possibly after earlier words were already stored.
    /// </summary>
    unsafe internal static void StringToDeviceAddress(string strDeviceAddress, s_QS_DeviceAddress* pDevAddr)
    {
        string[] aParts = null;
        string[] aPair = null;

        var aSeparators = new char[] { ',' };

        aParts = strDeviceAddress.Split(aSeparators);
        if (aParts.Length != 4)
        {
            return;
        }

        *((int*)pDevAddr) = Convert.ToInt32(aParts[0]);

        // Reached only after the first word is stored. If the second part does not split on its
        // colon into exactly two pieces, the return below leaves only that first word filled in.
        var aSeparators2 = new char[] { ':' };
        aPair = aParts[1].Split(aSeparators2);
        if (aPair.Length != 2)
        {
            return;
        }

        *((int*)((nint)pDevAddr + 4)) = (int)Convert.ToUInt32(aPair[0]);
        *((int*)((nint)pDevAddr + 8)) = (int)Convert.ToUInt32(aPair[1]);
        *((int*)((nint)pDevAddr + 12)) = Convert.ToInt32(aParts[2]);
        *((int*)((nint)pDevAddr + 16)) = (int)Convert.ToUInt32(aParts[3]);
    }

    /// <summary>
    /// Serializes a native bookmark header into a Bookmark element with one child per field and
    /// returns the document markup, or null for a null header. Optional groups are skipped when
    /// their key word is 0: the start macro pair when the ID at 44 is 0, the stop macro pair when
    /// the ID at 80 is 0, and the alarm elements when the type at 92 is 0. The size word at offset
    /// 0 is not written out.
    /// </summary>
    unsafe internal static string ConvertBookmarkHeaderToXmlNode(s_QS_BookmarkHeader* pBookmarkHeader)
    {
        XmlElement xmlElem = null;
        XmlDocument xDoc = null;
        XmlNode xNode = null;
        string strValue = null;
        string sXml = null;
        xDoc = null;
        xNode = null;
        xmlElem = null;
        strValue = null;

        if (pBookmarkHeader == null)
        {
            sXml = null;
        }
        else
        {
            xDoc = new XmlDocument();
            // Builds the root from a fixed string, so the document element is always Bookmark.
            // DoesBookmarkMatchesCondition prefixes that same name to its XPath filters.
            strValue = ("<" + "Bookmark") + "></" + "Bookmark" + ">";
            xDoc.LoadXml(strValue);
            xNode = xDoc.DocumentElement;

            xmlElem = xDoc.CreateElement("BookmarkType");
            // BookmarkType prints signed and BookmarkFlags unsigned.
            // ConvertBookmarkNodeToBookmarkHeader reads both with Convert.ToUInt32, so reading
            // back accepts only text in the range 0 to 4294967295.
            xmlElem.InnerText = (*((int*)((nint)pBookmarkHeader + 4))).ToString();
            xNode.AppendChild(xmlElem);

            xmlElem = xDoc.CreateElement("BookmarkFlags");
            xmlElem.InnerText = ((uint)(*((int*)((nint)pBookmarkHeader + 8)))).ToString();
            xNode.AppendChild(xmlElem);

            if (*((int*)((nint)pBookmarkHeader + 44)) != 0)
            {
                xmlElem = xDoc.CreateElement("StartMacroName");
                // The start macro name is a zero-terminated byte string occupying 32 bytes from
                // offset 12. That matches the 32-byte limit ConvertToCharArray gets when the
                // header is rebuilt.
                xmlElem.InnerText = new string((sbyte*)((nint)pBookmarkHeader + 12));
                xNode.AppendChild(xmlElem);

                xmlElem = xDoc.CreateElement("StartMacroUniqueID");
                xmlElem.InnerText = ((uint)(*((int*)((nint)pBookmarkHeader + 44)))).ToString();
                xNode.AppendChild(xmlElem);
            }

            if (*((int*)((nint)pBookmarkHeader + 80)) != 0)
            {
                xmlElem = xDoc.CreateElement("StopMacroName");
                xmlElem.InnerText = new string((sbyte*)((nint)pBookmarkHeader + 48));
                xNode.AppendChild(xmlElem);

                xmlElem = xDoc.CreateElement("StopMacroUniqueID");
                xmlElem.InnerText = ((uint)(*((int*)((nint)pBookmarkHeader + 80)))).ToString();
                xNode.AppendChild(xmlElem);
            }

            xmlElem = xDoc.CreateElement("MaxEditDialogs");
            xmlElem.InnerText = ((uint)(*((int*)((nint)pBookmarkHeader + 84)))).ToString();
            xNode.AppendChild(xmlElem);

            xmlElem = xDoc.CreateElement("BookmarkColor");
            xmlElem.InnerText = ((uint)(*((int*)((nint)pBookmarkHeader + 88)))).ToString();
            xNode.AppendChild(xmlElem);

            if (*((int*)((nint)pBookmarkHeader + 92)) != 0)
            {
                xmlElem = xDoc.CreateElement("AlarmType");
                xmlElem.InnerText = (*((int*)((nint)pBookmarkHeader + 92))).ToString();
                xNode.AppendChild(xmlElem);

                xmlElem = xDoc.CreateElement("AlarmValue");
                xmlElem.InnerText = ((uint)(*((int*)((nint)pBookmarkHeader + 96)))).ToString();
                xNode.AppendChild(xmlElem);

                // The extra element name comes from GetBookmarkFieldDatabaseName("Type of Alarm").
                // That label has no special case, so spaces become underscores, giving
                // Type_of_Alarm. Its text is the readable label from GetAlarmTypeName, for example
                // Crowding for the analytics base value plus 0x101.
                xmlElem = xDoc.CreateElement(GetBookmarkFieldDatabaseName("Type of Alarm"));
                xmlElem.InnerText = GetAlarmTypeName((e_QS_AlarmType)(*((int*)((nint)pBookmarkHeader + 92))));
                xNode.AppendChild(xmlElem);
            }
            xmlElem = xDoc.CreateElement("QS_DeviceAddress");
            // The device info block starts at offset 100. Its address takes the first 20 bytes, so
            // DeviceName follows at 120, and SiteName, 276 bytes into the block, sits at 376.
            // XmlNodeToQsDeviceInfo uses the same offsets relative to the block.
            xmlElem.InnerText = DeviceAddressToString((s_QS_DeviceAddress*)((nint)pBookmarkHeader + 100));
            xNode.AppendChild(xmlElem);

            xmlElem = xDoc.CreateElement("DeviceName");
            xmlElem.InnerText = new string((sbyte*)((nint)pBookmarkHeader + 120));
            xNode.AppendChild(xmlElem);

            xmlElem = xDoc.CreateElement("SiteName");
            xmlElem.InnerText = new string((sbyte*)((nint)pBookmarkHeader + 376));
            xNode.AppendChild(xmlElem);

            xmlElem = xDoc.CreateElement("ShortLocalTime");
            // ShortLocalTime is the value ConvertQSTimeToTimeT returns for the local time at 696,
            // narrowed to int by an unchecked cast that keeps the low 32 bits.
            // GetBookmarkDevicesAndTime parses it back with Convert.ToInt32.
            var dwVal = ConvertQSTimeToTimeT((s_QS_Time*)((nint)pBookmarkHeader + 696));
            var intVal = (int)dwVal;
            xmlElem.InnerText = intVal.ToString();
            xNode.AppendChild(xmlElem);

            xmlElem = xDoc.CreateElement("LocalTime");
            // LocalTime and GMTime are written as millisecond counts from QS_TimeToMillisecs for
            // the 8-byte time slots at 696 and 704. ConvertBookmarkNodeToBookmarkHeader rebuilds
            // those slots with MillisecsToQS_Time, while ShortLocalTime is never read back.
            ulong ms = QS_TimeToMillisecs((s_QS_Time*)((nint)pBookmarkHeader + 696));
            xmlElem.InnerText = ms.ToString();
            xNode.AppendChild(xmlElem);

            xmlElem = xDoc.CreateElement("GMTime");
            ulong ms2 = QS_TimeToMillisecs((s_QS_Time*)((nint)pBookmarkHeader + 704));
            xmlElem.InnerText = ms2.ToString();
            xNode.AppendChild(xmlElem);

            xmlElem = xDoc.CreateElement("TimeZoneID");
            xmlElem.InnerText = (*((int*)((nint)pBookmarkHeader + 712))).ToString();
            xNode.AppendChild(xmlElem);

            xmlElem = xDoc.CreateElement("BookmarkSource");
            // BookmarkSource is read as a zero-terminated string from offset 1008. The reader
            // bounds it to 256 bytes on the way back.
            xmlElem.InnerText = new string((sbyte*)((nint)pBookmarkHeader + 1008));
            xNode.AppendChild(xmlElem);

            // Returns the InnerXml of the whole document rather than the element, so callers
            // receive the complete Bookmark markup as text.
            sXml = xDoc.InnerXml;
        }

        return sXml;
    }

    /// <summary>
    /// Fills a native device info block from the QS_DeviceAddress, DeviceName and SiteName children
    /// of xNode. The block's 532 bytes are zeroed first, so a missing child leaves its field zero
    /// or empty rather than holding old data. Nothing happens when either argument is null.
    /// </summary>
    unsafe internal static void XmlNodeToQsDeviceInfo(XmlNode xNode, s_QS_DeviceInfo* pDeviceInfo)
    {
        XPathNavigator xNavigator = null;
        sbyte* pCharArray = null;
        if (pDeviceInfo == null || xNode == null)
        {
            return;
        }

        memset(pDeviceInfo, 0, 532u);
        xNavigator = xNode.CreateNavigator();

        // MoveToChild moves the navigator down into the child. The matching MoveToParent returns
        // it to xNode, so the next lookup searches xNode's children and not the child's.
        if (xNavigator.MoveToChild("QS_DeviceAddress", ""))
        {
            StringToDeviceAddress(xNavigator.Value, (s_QS_DeviceAddress*)pDeviceInfo);
            xNavigator.MoveToParent();
        }

        if (xNavigator.MoveToChild("DeviceName", ""))
        {
            pCharArray = (sbyte*)((nint)pDeviceInfo + 20);
            // Names are limited to 256 bytes including the terminator, so at most 255 single-byte
            // characters are stored.
            ConvertToCharArray(xNavigator.Value, pCharArray, 256u);
            xNavigator.MoveToParent();
        }

        if (xNavigator.MoveToChild("SiteName", ""))
        {
            pCharArray = (sbyte*)((nint)pDeviceInfo + 276);
            ConvertToCharArray(xNavigator.Value, pCharArray, 256u);
            xNavigator.MoveToParent();
        }
    }

    /// <summary>
    /// Builds a detached DeviceInfo element in xDoc with the three children XmlNodeToQsDeviceInfo
    /// reads; the caller must append it. GetBookmarkDevicesAndTime looks for exactly this shape
    /// under a RelatedDevices element.
    /// </summary>
    unsafe internal static XmlNode QsDeviceInfoToXmlNode(XmlDocument xDoc, s_QS_DeviceInfo* pDeviceInfo)
    {
        XmlNode root = null;
        XmlNode node;
        XmlNode node2;
        XmlNode node3 = null;
        node3 = null;
        node2 = null;
        node = null;
        root = xDoc.CreateElement("DeviceInfo");
        node3 = xDoc.CreateElement("QS_DeviceAddress");
        node3.InnerText = DeviceAddressToString((s_QS_DeviceAddress*)pDeviceInfo);
        root.AppendChild(node3);
        node2 = xDoc.CreateElement("DeviceName");
        node2.InnerText = new string((sbyte*)((nint)pDeviceInfo + 20));

        root.AppendChild(node2);
        node = xDoc.CreateElement("SiteName");
        node.InnerText = new string((sbyte*)((nint)pDeviceInfo + 276));

        root.AppendChild(node);
        return root;
    }

    /// <summary>
    /// Parses bookmark markup and fills a 1284-byte native header, the reverse of
    /// ConvertBookmarkHeaderToXmlNode. Elements are matched only as direct children of the root,
    /// and an absent element leaves its field 0 or empty. Numeric text must parse or Convert
    /// throws, leaving the header partly filled. A null header or null markup makes the method
    /// return without doing anything.
    /// </summary>
    unsafe internal static void ConvertBookmarkNodeToBookmarkHeader(string sBookmarkDocXml, s_QS_BookmarkHeader* pBookmarkHeader)
    {
        XmlDocument bookmarkDoc = null;
        XmlNode bookmarkNode = null;
        XPathNavigator xNavigator = null;
        UInt64 temp;

        if (pBookmarkHeader == null || sBookmarkDocXml == null)
        {
            return;
        }

        bookmarkDoc = new XmlDocument();
        // With XmlResolver set to null, LoadXml does not resolve external resources referenced by
        // the markup.
        bookmarkDoc.XmlResolver = null;
        bookmarkDoc.LoadXml(sBookmarkDocXml);
        bookmarkNode = bookmarkDoc.DocumentElement;

        // Zeroing comes after LoadXml, so markup that fails to parse leaves the header untouched.
        // Once zeroing starts, every field the markup lacks ends up 0.
        memset(pBookmarkHeader, 0, 1284u);

        // Set the header size.
        *((int*)pBookmarkHeader) = 1284;

        xNavigator = bookmarkNode.CreateNavigator();
        if (xNavigator.MoveToChild("BookmarkType", ""))
        {
            *((int*)((nint)pBookmarkHeader + 4)) = (int)Convert.ToUInt32(xNavigator.Value);
            xNavigator.MoveToParent();
        }

        if (xNavigator.MoveToChild("BookmarkFlags", ""))
        {
            *((int*)((nint)pBookmarkHeader + 8)) = (int)Convert.ToUInt32(xNavigator.Value);
            xNavigator.MoveToParent();
        }

        if (xNavigator.MoveToChild("StartMacroName", ""))
        {
            // Macro names go into 32-byte slots at 12 and 48, so each holds at most 31 characters
            // plus the terminator.
            ConvertToCharArray(xNavigator.Value, (sbyte*)((nint)pBookmarkHeader + 12), 32u);
            xNavigator.MoveToParent();
        }

        if (xNavigator.MoveToChild("StartMacroUniqueID", ""))
        {
            *((int*)((nint)pBookmarkHeader + 44)) = (int)Convert.ToUInt32(xNavigator.Value);
            xNavigator.MoveToParent();
        }

        if (xNavigator.MoveToChild("StopMacroName", ""))
        {
            ConvertToCharArray(xNavigator.Value, (sbyte*)((nint)pBookmarkHeader + 48), 32u);
            xNavigator.MoveToParent();
        }

        if (xNavigator.MoveToChild("StopMacroUniqueID", ""))
        {
            *((int*)((nint)pBookmarkHeader + 80)) = (int)Convert.ToUInt32(xNavigator.Value);
            xNavigator.MoveToParent();
        }

        if (xNavigator.MoveToChild("MaxEditDialogs", ""))
        {
            *((int*)((nint)pBookmarkHeader + 84)) = (int)Convert.ToUInt32(xNavigator.Value);
            xNavigator.MoveToParent();
        }

        if (xNavigator.MoveToChild("BookmarkColor", ""))
        {
            *((int*)((nint)pBookmarkHeader + 88)) = (int)Convert.ToUInt32(xNavigator.Value);
            xNavigator.MoveToParent();
        }

        if (xNavigator.MoveToChild("AlarmType", ""))
        {
            *((int*)((nint)pBookmarkHeader + 92)) = (int)Convert.ToUInt32(xNavigator.Value);
            xNavigator.MoveToParent();
        }

        if (xNavigator.MoveToChild("AlarmValue", ""))
        {
            *((int*)((nint)pBookmarkHeader + 96)) = (int)Convert.ToUInt32(xNavigator.Value);
            xNavigator.MoveToParent();
        }

        // Device fields are read by XmlNodeToQsDeviceInfo on the root. It zeroes its own 532 bytes
        // from offset 100 again and builds its own navigator, so xNavigator stays positioned on
        // the root for the lookups that follow.
        XmlNodeToQsDeviceInfo(bookmarkNode, (s_QS_DeviceInfo*)((nint)pBookmarkHeader + 100));

        if (xNavigator.MoveToChild("LocalTime", ""))
        {
            // Millisecond text is parsed as UInt64 and converted by MillisecsToQS_Time into the
            // 8-byte slot. Negative text makes Convert.ToUInt64 throw.
            temp = Convert.ToUInt64(xNavigator.Value);
            MillisecsToQS_Time(temp, (s_QS_Time*)((nint)pBookmarkHeader + 696));
            xNavigator.MoveToParent();
        }

        if (xNavigator.MoveToChild("GMTime", ""))
        {
            temp = Convert.ToUInt64(xNavigator.Value);
            MillisecsToQS_Time(temp, (s_QS_Time*)((nint)pBookmarkHeader + 704));
            xNavigator.MoveToParent();
        }

        // TimeZoneID is parsed with Convert.ToInt32, matching the signed form
        // ConvertBookmarkHeaderToXmlNode prints.
        if (xNavigator.MoveToChild("TimeZoneID", ""))
        {
            *((int*)((nint)pBookmarkHeader + 712)) = Convert.ToInt32(xNavigator.Value);
            xNavigator.MoveToParent();
        }

        if (xNavigator.MoveToChild("BookmarkSource", ""))
        {
            ConvertToCharArray(xNavigator.Value, (sbyte*)((nint)pBookmarkHeader + 1008), 256u);
            xNavigator.MoveToParent();
        }
    }

    /// <summary>
    /// Reads the BookmarkDatabase element under the settings root and copies its optional SiteID,
    /// SiteType, SiteName and SiteIP children into the caller's buffers. Outputs whose child is
    /// missing are left unchanged. Returns false when BookmarkDatabase is missing or SiteIP lacks
    /// exactly four dotted parts, and true otherwise. When the IP check fails, earlier outputs have
    /// already been written.
    /// </summary>
    unsafe internal static bool GetBookmarkDbFromSettings(string strBookmarkSettings, e_QS_SiteType* eSiteType, s_QS_SiteID* pSiteID, sbyte* szSiteName, byte* acIP)
    {
        XmlDocument settingsDoc = null;
        XmlNode bookmarkDbNode = null;
        XmlNode siteIdNode = null;
        XmlNode siteTypeNode = null;
        XmlNode siteNameNode = null;
        XmlNode siteIPNode = null;
        byte[] apIP = null;
        string[] ipParts = null;
        int i;
        int ind;
        string part = null;

        settingsDoc = null;
        bookmarkDbNode = null;
        siteIPNode = null;
        siteNameNode = null;
        siteTypeNode = null;
        siteIdNode = null;
        apIP = null;
        ipParts = null;

        settingsDoc = new XmlDocument();
        settingsDoc.XmlResolver = null;
        settingsDoc.LoadXml(strBookmarkSettings);
        bookmarkDbNode = settingsDoc.DocumentElement.SelectSingleNode("BookmarkDatabase");
        if (bookmarkDbNode == null)
        {
            return false;
        }

        siteIdNode = bookmarkDbNode.SelectSingleNode("SiteID");
        if (siteIdNode != null)
        {
            SiteIdFromXml(siteIdNode, pSiteID);
        }

        siteTypeNode = bookmarkDbNode.SelectSingleNode("SiteType");
        if (siteTypeNode != null)
        {
            *((int*)eSiteType) = Convert.ToInt32(siteTypeNode.InnerText);
        }

        siteNameNode = bookmarkDbNode.SelectSingleNode("SiteName");
        if (siteNameNode != null)
        {
            ConvertToCharArray(siteNameNode.InnerText, szSiteName, 256u);
        }

        siteIPNode = bookmarkDbNode.SelectSingleNode("SiteIP");
        if (siteIPNode != null)
        {
            // The 16-byte output is assembled in a managed array and copied in one Marshal.Copy.
            // acIP is zeroed before the address is validated, so a rejected address leaves it all
            // zero.
            apIP = new byte[16];
            memset(acIP, 0, 16u);

            var aSeparators = new char[] { '.' };
            ipParts = siteIPNode.InnerText.Split(aSeparators);
            if (ipParts == null || ipParts.Length != 4)
            {
                return false;
            }

            for (i = 0; i < apIP.Length; i++)
            {
                apIP[i] = 0;
            }

            ind = 12;
            foreach (var iter in ipParts)
            {
                part = iter;
                apIP[ind] = Convert.ToByte(part);
                ind++;
            }

            var dIPAddress = new IntPtr(acIP);
            Marshal.Copy(apIP, 0, dIPAddress, 16);
        }

        return true;
    }

    /// <summary>
    /// Reads the Part1 and Part2 attributes as unsigned numbers into the two 32-bit words of the
    /// site ID; a missing attribute leaves its word unchanged. MoveToParent after reading an
    /// attribute returns the navigator to the element, which the second MoveToAttribute needs.
    /// </summary>
    unsafe internal static void SiteIdFromXml(XmlNode xNode, s_QS_SiteID* pSiteID)
    {
        XPathNavigator xNavigator = null;
        xNavigator = xNode.CreateNavigator();
        if (xNavigator.MoveToAttribute("Part1", ""))
        {
            *((int*)pSiteID) = (int)Convert.ToUInt32(xNavigator.Value);
            xNavigator.MoveToParent();
        }

        if (xNavigator.MoveToAttribute("Part2", ""))
        {
            *((int*)((nint)pSiteID + 4)) = (int)Convert.ToUInt32(xNavigator.Value);
            xNavigator.MoveToParent();
        }
    }

    /// <summary>
    /// Inverse of SiteIdFromXml: builds a detached SiteID element whose Part1 and Part2 attributes
    /// print the two words as unsigned numbers. A word holding -1 appears as 4294967295 and reads
    /// back to the same bits.
    /// </summary>
    unsafe internal static XmlNode SiteIdToXml(XmlDocument xDoc, s_QS_SiteID* pSiteID)
    {
        XmlNode root = null;
        XmlAttribute element;
        XmlAttribute newAttr = null;
        element = null;
        root = xDoc.CreateElement("SiteID");
        newAttr = xDoc.CreateAttribute("Part1");
        newAttr.InnerText = ((uint)(*((int*)pSiteID))).ToString();
        element = xDoc.CreateAttribute("Part2");
        element.InnerText = ((uint)(*((int*)((nint)pSiteID + 4)))).ToString();
        root.Attributes.Append(newAttr);
        root.Attributes.Append(element);
        return root;
    }

    /// <summary>
    /// Copies str into a caller buffer of nSize bytes as a zero-terminated ANSI string. The managed
    /// string is first marshalled into a temporary unmanaged copy. strcpy_s then copies from it
    /// with nSize as the limit, terminator included, and the temporary is freed. A null string or
    /// null buffer leaves the buffer untouched.
    /// </summary>
    unsafe internal static void ConvertToCharArray(string str, sbyte* pszStr, uint nSize)
    {
        if (str == null || pszStr == null)
        {
            return;
        }

        var dStr = Marshal.StringToHGlobalAnsi(str);
        sbyte* pStr = (sbyte*)dStr.ToPointer();

        if (pStr != null)
        {
            strcpy_s(pszStr, nSize, pStr);
            Marshal.FreeHGlobal(new IntPtr(pStr));
        }
    }

    /// <summary>
    /// Builds a detached AlarmAndMacroCondition element in xDoc containing, in order: the logic
    /// condition's XML, MacroName when not empty, MarkAsAlarm, one element per activation time, and
    /// TriggerName. Returns null when xDoc or pCondition is null. The reader finds the logic
    /// condition only if its root element is named LogicCondition.
    /// </summary>
    internal static XmlNode ConvertBookmarkAlarmAndMacroConditionToXmlNode(XmlDocument xDoc, BookmarkAlarmAndMacroCondition pCondition)
    {
        XmlNode retNode = null;
        int i;
        XmlNode macroNode, markAsAlarmNode, triggerNameNode;
        XmlDocument conditionDoc;
        string sResult = null;
        conditionDoc = null;
        triggerNameNode = null;
        markAsAlarmNode = null;
        macroNode = null;
        sResult = null;

        if (xDoc == null || pCondition == null)
        {
            return retNode;
        }

        retNode = xDoc.CreateElement("AlarmAndMacroCondition");
        sResult = pCondition.pLogicCondition.ToXml();
        // The logic condition arrives as text, so it is parsed into its own document and then
        // deep-copied into xDoc with ImportNode. A node owned by another document cannot be
        // appended to xDoc directly.
        conditionDoc = new XmlDocument();
        conditionDoc.LoadXml(sResult);
        retNode.AppendChild(xDoc.ImportNode(conditionDoc.DocumentElement, true));

        if (!String.IsNullOrEmpty(pCondition.sMacroName))
        {
            macroNode = xDoc.CreateElement("MacroName");
            macroNode.InnerText = pCondition.sMacroName;
        }

        if (macroNode != null)
        {
            retNode.AppendChild(macroNode);
        }

        markAsAlarmNode = xDoc.CreateElement("MarkAsAlarm");
        // bool.ToString writes True or False, which Convert.ToBoolean accepts regardless of case
        // when reading back.
        markAsAlarmNode.InnerText = pCondition.bMarkAsAlarm.ToString();
        retNode.AppendChild(markAsAlarmNode);

        if (pCondition.aActivationTimes != null)
        {
            for (i = 0; i < pCondition.aActivationTimes.Length; i++)
            {
                retNode.AppendChild(pCondition.aActivationTimes[i].ToXml(xDoc));
            }
        }

        triggerNameNode = xDoc.CreateElement("TriggerName");
        triggerNameNode.InnerText = pCondition.sTriggerName;
        retNode.AppendChild(triggerNameNode);

        return retNode;
    }

    /// <summary>
    /// Rebuilds a condition from an AlarmAndMacroCondition element; a null node gives the type's
    /// default value. A new BookmarkLogicCondition is always attached and is filled only if a
    /// LogicCondition child exists. A missing MacroName becomes an empty string and a missing
    /// MarkAsAlarm becomes false. A missing TriggerName leaves whatever the constructor set.
    /// </summary>
    internal static BookmarkAlarmAndMacroCondition ConvertXmlNodeToBookmarkAlarmAndMacroCondition(XmlNode xNode)
    {
        var aResult = default(BookmarkAlarmAndMacroCondition);
        int nCount;
        XmlNodeList aActivationTimes;
        XmlNode node;
        BookmarkActivationTime actTime;
        XmlNode macroNameNode, markAsAlarmNode, triggerNameNode;
        XmlNode logicConditionNode = null;

        logicConditionNode = null;
        markAsAlarmNode = null;
        macroNameNode = null;
        aActivationTimes = null;
        node = null;
        triggerNameNode = null;

        if (xNode == null)
        {
            return aResult;
        }

        aResult = new BookmarkAlarmAndMacroCondition();
        aResult.pLogicCondition = new BookmarkLogicCondition();
        logicConditionNode = xNode.SelectSingleNode("LogicCondition");
        if (logicConditionNode != null)
        {
            aResult.pLogicCondition.FromXml(logicConditionNode.OuterXml);
        }

        macroNameNode = xNode.SelectSingleNode("MacroName");
        if (macroNameNode != null)
        {
            aResult.sMacroName = macroNameNode.InnerText;
        }
        else
        {
            aResult.sMacroName = "";
        }

        markAsAlarmNode = xNode.SelectSingleNode("MarkAsAlarm");
        if (markAsAlarmNode != null)
        {
            aResult.bMarkAsAlarm = Convert.ToBoolean(markAsAlarmNode.InnerText);
        }
        else
        {
            aResult.bMarkAsAlarm = false;
        }

        // SelectNodes returns an empty list when there are no ActivationTime children. The result
        // array is therefore never null here, though it may have length 0, while the writer also
        // accepts a null array.
        aActivationTimes = xNode.SelectNodes("ActivationTime");

        aResult.aActivationTimes = new BookmarkActivationTime[aActivationTimes.Count];
        for (nCount = 0; nCount < aActivationTimes.Count; nCount++)
        {
            actTime = new BookmarkActivationTime();
            actTime.FromXml(aActivationTimes[nCount]);
            aResult.aActivationTimes[nCount] = actTime;
        }

        triggerNameNode = xNode.SelectSingleNode("TriggerName");
        if (triggerNameNode != null)
        {
            aResult.sTriggerName = triggerNameNode.InnerText;
        }

        return aResult;
    }

    /// <summary>
    /// Maps a database field name to the label shown to users. Seven names have fixed labels; any
    /// other name has underscores replaced by spaces, so Type_of_Alarm becomes Type of Alarm and
    /// BookmarkFlags stays unchanged. Null or empty input gives an empty string.
    /// </summary>
    internal static string GetBookmarkFieldDisplayName(string sBookmarkFieldDbName)
    {
        string sResult;
        if (string.IsNullOrEmpty(sBookmarkFieldDbName))
        {
            sResult = "";
        }
        else if (sBookmarkFieldDbName == "AlarmType")
        {
            sResult = "Alarm Type";
        }
        else if (sBookmarkFieldDbName == "AlarmValue")
        {
            sResult = "Alarm Value";
        }
        else if (sBookmarkFieldDbName == "DeviceName")
        {
            sResult = "Device Name";
        }
        else if (sBookmarkFieldDbName == "SiteName")
        {
            sResult = "Site Name";
        }
        else if (sBookmarkFieldDbName == "LocalTime")
        {
            sResult = "Local Time";
        }
        else if (sBookmarkFieldDbName == "GMTime")
        {
            sResult = "GMT Time";
        }
        else if (sBookmarkFieldDbName == "BookmarkSource")
        {
            sResult = "Event Source";
        }
        else
        {
            sResult = sBookmarkFieldDbName.Replace("_", " ");
        }

        return sResult;
    }

    /// <summary>
    /// Inverse of GetBookmarkFieldDisplayName for the seven fixed labels; any other label has
    /// spaces replaced by underscores. Round trips therefore hold for the fixed names and for names
    /// whose only separators are underscores.
    /// </summary>
    internal static string GetBookmarkFieldDatabaseName(string sBookmarkFieldDisplayName)
    {
        string sResult;

        if (String.IsNullOrEmpty(sBookmarkFieldDisplayName))
        {
            sResult = "";
        }
        else if (sBookmarkFieldDisplayName == "Alarm Type")
        {
            sResult = "AlarmType";
        }
        else if (sBookmarkFieldDisplayName == "Alarm Value")
        {
            sResult = "AlarmValue";
        }
        else if (sBookmarkFieldDisplayName == "Device Name")
        {
            sResult = "DeviceName";
        }
        else if (sBookmarkFieldDisplayName == "Site Name")
        {
            sResult = "SiteName";
        }
        else if (sBookmarkFieldDisplayName == "Local Time")
        {
            sResult = "LocalTime";
        }
        else if (sBookmarkFieldDisplayName == "GMT Time")
        {
            sResult = "GMTime";
        }
        else if (sBookmarkFieldDisplayName == "Event Source")
        {
            sResult = "BookmarkSource";
        }
        else
        {
            sResult = sBookmarkFieldDisplayName.Replace(" ", "_");
        }

        return sResult;
    }

    /// <summary>
    /// Parses the condition from its XML node into a new BookmarkCondition and defers to the object
    /// overload.
    /// </summary>
    internal static bool DoesBookmarkMatchesCondition(XmlNode xConditionNode, string sBookmarkXml)
    {
        BookmarkCondition pCond = null;
        bool bRet;
        pCond = new BookmarkCondition();
        pCond.FromXml(xConditionNode);
        bRet = DoesBookmarkMatchesCondition(pCond, sBookmarkXml);
        return bRet;
    }

    /// <summary>
    /// Tests one condition against bookmark markup whose root is Bookmark. For the contains
    /// operator, sFieldName is used as an XPath under the root and the node's text is searched for
    /// sValue with String.Contains, which is ordinal and case-sensitive; a missing node gives
    /// false. For other operators the condition's ToString must produce an XPath predicate P, and
    /// the result is whether Bookmark[P] selects the root.
    /// </summary>
    internal static bool DoesBookmarkMatchesCondition(BookmarkCondition pBookmarkCondition, string sBookmarkXml)
    {
        string sFilter = null;
        bool bResult;
        XmlDocument xDoc = null;
        XmlNode node = null;

        sFilter = "";
        xDoc = new XmlDocument();
        xDoc.XmlResolver = null;
        xDoc.LoadXml(sBookmarkXml);

        // Only the contains operator is evaluated in C#. Every other operator is handed to XPath
        // through the condition's text form, and an empty text form gives false.
        if (pBookmarkCondition.eOperator == e_BookmarkOperator.QSBKO_CONTAINS)
        {
            node = xDoc.DocumentElement.SelectSingleNode(pBookmarkCondition.sFieldName);
            if (node == null)
            {
                bResult = false;
            }
            else
            {
                bResult = node.InnerText.Contains(pBookmarkCondition.sValue);
            }
        }
        else
        {
            sFilter = pBookmarkCondition.ToString();
            if (sFilter == "")
            {
                bResult = false;
            }
            else
            {
                // The filter is evaluated from the document node, so it can match only when the
                // root element itself is named Bookmark, as ConvertBookmarkHeaderToXmlNode
                // produces.
                sFilter = string.Format("{0}[{1}]", "Bookmark", sFilter);
                if (xDoc.SelectSingleNode(sFilter) == null)
                {
                    bResult = false;
                }
                else
                {
                    bResult = true;
                }
            }
        }

        return bResult;
    }

    /// <summary>
    /// Collects the distinct device addresses a bookmark refers to. The root's QS_DeviceAddress
    /// comes first, then each RelatedDevices/DeviceInfo/QS_DeviceAddress in document order,
    /// skipping text already collected. sBookmarkTime receives the ShortLocalTime text, and an
    /// array is returned even when nothing is found. Example: main address 1,2:3,4,5 with related
    /// addresses 1,2:3,4,5 and 6,7:8,9,10 gives two entries.
    /// </summary>
    internal static string[] GetBookmarkDevicesAndTime0(string sBookmarkXml, ref string sBookmarkTime)
    {
        XmlDocument xDoc = null;
        XmlNode bookmarkNode = null;
        List<string> aResult = null;

        bookmarkNode = null;
        xDoc = null;
        // The time string is cleared before parsing, so it is already empty if LoadXml throws or
        // no ShortLocalTime exists.
        sBookmarkTime = string.Empty;

        aResult = new List<string>();

        xDoc = new XmlDocument();
        xDoc.XmlResolver = null;
        xDoc.LoadXml(sBookmarkXml);

        bookmarkNode = xDoc.DocumentElement.SelectSingleNode("ShortLocalTime");
        if (bookmarkNode != null)
        {
            sBookmarkTime = bookmarkNode.InnerText;
        }

        bookmarkNode = xDoc.DocumentElement.SelectSingleNode("QS_DeviceAddress");
        if (bookmarkNode != null)
        {
            aResult.Add(bookmarkNode.InnerText);
        }

        string xPath = string.Format("{0}/{1}/{2}", "RelatedDevices", "DeviceInfo", "QS_DeviceAddress");
        var bookmarkNodes = xDoc.DocumentElement.SelectNodes(xPath);
        // Duplicates are found by exact text comparison. 1,2:3,4,5 and 1,2:3,4,6 stay separate,
        // and a related address equal to the main address is skipped.
        foreach (XmlNode tempNode in bookmarkNodes)
        {
            if (!aResult.Contains(tempNode.InnerText))
            {
                aResult.Add(tempNode.InnerText);
            }
        }

        return aResult.ToArray();
    }

    /// <summary>
    /// Same collection as GetBookmarkDevicesAndTime0, but it returns null when ShortLocalTime is
    /// missing. Otherwise the time is parsed into *pnShortLocalTime as a signed 32-bit value before
    /// any address is gathered, so unparsable time text throws before the list exists.
    /// </summary>
    unsafe internal static List<string> GetBookmarkDevicesAndTime(string sBookmarkXml, int* pnShortLocalTime)
    {
        XmlDocument xDoc = null;
        XmlNode bookmarkNode = null;
        string sTime = null;
        List<string> aResult = null;
        XmlNodeList bookmarkNodes;
        string xPath;

        xDoc = null;
        bookmarkNode = null;
        sTime = null;
        aResult = null;
        bookmarkNodes = null;

        xDoc = new XmlDocument();
        xDoc.XmlResolver = null;
        xDoc.LoadXml(sBookmarkXml);

        bookmarkNode = xDoc.DocumentElement.SelectSingleNode("ShortLocalTime");
        if (bookmarkNode == null)
        {
            return null;
        }

        sTime = bookmarkNode.InnerText;
        *pnShortLocalTime = Convert.ToInt32(sTime);

        aResult = new List<string>();

        bookmarkNode = xDoc.DocumentElement.SelectSingleNode("QS_DeviceAddress");
        if (bookmarkNode != null)
        {
            aResult.Add(bookmarkNode.InnerText);
        }

        xPath = string.Format("{0}/{1}/{2}", "RelatedDevices", "DeviceInfo", "QS_DeviceAddress");
        bookmarkNodes = xDoc.DocumentElement.SelectNodes(xPath);
        foreach (XmlNode tempNode in bookmarkNodes)
        {
            if (!aResult.Contains(tempNode.InnerText))
            {
                aResult.Add(tempNode.InnerText);
            }
        }

        return aResult;
    }

    /// <summary>
    /// Evaluates a two-group logic condition: every AND condition must match, and at least one OR
    /// condition must match. Each loop stops at the first result that decides its group. A null
    /// logic condition gives false.
    /// </summary>
    internal static bool CheckLogicConditionForBookmark(BookmarkLogicCondition pLogicCondition, string sBookmarkXml)
    {
        bool bResult, bSubConditionResult;
        int i;
        BookmarkCondition condition;
        bool bRetVal;

        condition = null;

        bResult = false;
        bSubConditionResult = false;

        if (pLogicCondition == null)
        {
            return false;
        }

        // Check conditions.
        if (pLogicCondition.aLogicAndConditions == null || pLogicCondition.aLogicAndConditions.Length == 0)
        {
            bResult = true;
        }
        else
        {
            // bResult starts true and the loop stops at the first failing AND condition, so later
            // conditions are not evaluated.
            bResult = true;
            foreach (var iter in pLogicCondition.aLogicAndConditions)
            {
                condition = iter;
                if (!DoesBookmarkMatchesCondition(condition, sBookmarkXml))
                {
                    bResult = false;
                    break;
                }
            }
        }

        // Check sub conditions.
        if (pLogicCondition.aLogicOrConditions == null || pLogicCondition.aLogicOrConditions.Length == 0)
        {
            bSubConditionResult = true;
        }
        else
        {
            // bSubConditionResult starts false and the loop stops at the first matching OR
            // condition.
            bSubConditionResult = false;
            for (i = 0; i < pLogicCondition.aLogicOrConditions.Length; i++)
            {
                condition = pLogicCondition.aLogicOrConditions[i];
                if (DoesBookmarkMatchesCondition(condition, sBookmarkXml))
                {
                    bSubConditionResult = true;
                    break;
                }
            }
        }

        // An empty group is left out, as ToXPathQuery leaves it out: the other group decides
        // alone, and two empty groups give true. With the AND operator both groups must hold.
        // With any other operator one group is enough.
        bool bNoAnds = pLogicCondition.aLogicAndConditions == null || pLogicCondition.aLogicAndConditions.Length == 0;
        bool bNoOrs = pLogicCondition.aLogicOrConditions == null || pLogicCondition.aLogicOrConditions.Length == 0;
        // Example with both groups filled: AND group [a, b] both match and OR group [c, d] has
        // only d matching, so both groups are true and either operator gives true. If b failed
        // instead, the AND operator would give false while any other operator would still give
        // true because of d.
        if (bNoAnds != bNoOrs)
        {
            bRetVal = bNoAnds ? bSubConditionResult : bResult;
        }
        else if (pLogicCondition.eLogicOperator == e_LogicOperator.QSBKLOGO_AND)
        {
            if (bResult && bSubConditionResult)
            {
                bRetVal = true;
            }
            else
            {
                bRetVal = false;
            }
        }
        else
        {
            if (!bResult && !bSubConditionResult)
            {
                bRetVal = false;
            }
            else
            {
                bRetVal = true;
            }
        }

        return bRetVal;
    }

    /// <summary>
    /// Reads the reaction and display time from the BookmarkNotificationType and
    /// TimeToDisplayBookmark elements under the settings root. Both outputs are zeroed first, so a
    /// null settings string or a missing type element leaves reaction 0 and time 0.
    /// </summary>
    unsafe internal static void GetNotificationTypeFromSettings(string strBookmarkSettings, BookmarkReaction* eBookmarkReaction, uint* nTimeToDisplayBookmark)
    {
        XmlDocument settingsDoc = null;
        XmlNode nTypeNode;
        XmlNode timeNode = null;
        nTypeNode = null;

        *((int*)eBookmarkReaction) = 0;
        *((int*)nTimeToDisplayBookmark) = 0;

        if (strBookmarkSettings == null)
        {
            return;
        }

        settingsDoc = new XmlDocument();
        settingsDoc.XmlResolver = null;
        settingsDoc.LoadXml(strBookmarkSettings);
        // The reaction is parsed with Convert.ToInt32 and stored as a raw 32-bit value. A number
        // that matches no BookmarkReaction member is stored as it is.
        nTypeNode = settingsDoc.DocumentElement.SelectSingleNode("BookmarkNotificationType");
        if (nTypeNode == null)
        {
            return;
        }

        *((int*)eBookmarkReaction) = Convert.ToInt32(nTypeNode.InnerText);
        // The display time is read only for the fading-dialog reaction. For every other reaction
        // it stays 0.
        if (*((int*)eBookmarkReaction) != (int)BookmarkReaction.eDisplayFadingDialog)
        {
            return;
        }

        // For the fading-dialog reaction, a missing time element gives 5000. A present element is
        // parsed as unsigned, so negative text throws.
        timeNode = settingsDoc.DocumentElement.SelectSingleNode("TimeToDisplayBookmark");
        if (timeNode == null)
        {
            *((int*)nTimeToDisplayBookmark) = 5000;
        }
        else
        {
            *((int*)nTimeToDisplayBookmark) = (int)Convert.ToUInt32(timeNode.InnerText);
        }
    }

    /// <summary>
    /// Builds a detached BookmarkListColumn element holding the column text and width, the shape
    /// ConvertXmlNodeToColumnHeader reads back.
    /// </summary>
    internal static XmlNode ConvertColumnHeaderToXmlNode(XmlDocument xDoc, string sColumnText, int nColumnWidth)
    {
        XmlNode retVal = null;
        XmlNode node;
        XmlNode node2 = null;

        node = null;
        retVal = xDoc.CreateElement("BookmarkListColumn");
        node2 = xDoc.CreateElement("BookmarkListColumnText");
        node2.InnerText = sColumnText;
        retVal.AppendChild(node2);
        node = xDoc.CreateElement("BookmarkListColumnWidth");

        {
            node.InnerText = nColumnWidth.ToString();
        }

        retVal.AppendChild(node);
        return retVal;
    }

    /// <summary>
    /// Reads a column element back. Missing text becomes an empty string and a missing width
    /// becomes 130. Width text that is not a 32-bit integer makes Convert.ToInt32 throw after
    /// sColumnText was already set.
    /// </summary>
    unsafe internal static void ConvertXmlNodeToColumnHeader(XmlNode xColumnNode, ref string sColumnText, int* nColumnWidth)
    {
        XmlNode node;
        XmlNode node2 = null;

        node = null;
        node2 = xColumnNode.SelectSingleNode("BookmarkListColumnText");
        if (node2 != null)
        {
            sColumnText = node2.InnerText;
        }
        else
        {
            sColumnText = "";
        }

        node = xColumnNode.SelectSingleNode("BookmarkListColumnWidth");
        if (node != null)
        {
            *nColumnWidth = Convert.ToInt32(node.InnerText);
        }
        else
        {
            *nColumnWidth = 130;
        }
    }

    /// <summary>
    /// Returns the display label for an alarm type. Base members have their own labels, and further
    /// labels are keyed by fixed offsets added to the video analytics, vehicle rule and object
    /// tracking base values. For example, the object tracking base plus 2 gives Assets Protection.
    /// Any value not listed gives Unknown.
    /// </summary>
    internal static string GetAlarmTypeName(e_QS_AlarmType eAlarmType)
    {
        string sResult;
        switch (eAlarmType)
        {
            case e_QS_AlarmType.Alarm_External:
                sResult = "External";
                break;

            case e_QS_AlarmType.Alarm_Sensor:
                sResult = "Sensor";
                break;

            case e_QS_AlarmType.Alarm_ActivityDetection:
                sResult = "Activity Detection";
                break;

            case e_QS_AlarmType.Alarm_VideoLoss:
                sResult = "Video Loss";
                break;

            case e_QS_AlarmType.Alarm_ExtremeIllumination:
                sResult = "Extreme Illumination";
                break;

            case e_QS_AlarmType.Alarm_VideoConnected:
                sResult = "Video Reconnection";
                break;

            case e_QS_AlarmType.Alarm_DeviceMalfunction:
                sResult = "Device Malfunction";
                break;

            case e_QS_AlarmType.Alarm_DeviceTamper:
                sResult = "Device Tamper";
                break;

            case e_QS_AlarmType.Alarm_ExternalBookmark:
                sResult = "External Bookmark";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics:
                sResult = "Video Alanytics";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x11:
                sResult = "Camera Tamper";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x20:
                sResult = "Bad Quality";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x21:
                sResult = "Video too saturated";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x22:
                sResult = "Video too dark";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x23:
                sResult = "Video too noisy";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x24:
                sResult = "Video too shaky";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x30:
                sResult = "Camera blocked";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x40:
                sResult = "No video";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x100:
                sResult = "Person moving in an area";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x101:
                sResult = "Crowding";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x102:
                sResult = "Gang";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x103:
                sResult = "Person Crossing a Line";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x104:
                sResult = "Person Tailgating";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x105:
                sResult = "Loitering";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x106:
                sResult = "Grouping";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x107:
                sResult = "Falling Person";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x108:
                sResult = "Person Count Exceeded";
                break;

            case e_QS_AlarmType.Alarm_VideoAlanytics + 0x109:
                sResult = "Group Standing";
                break;

            case e_QS_AlarmType.Alarm_VehicleSimpleRule:
                sResult = "Forbiden Direction";
                break;

            case e_QS_AlarmType.Alarm_VehicleSimpleRule + 1:
                sResult = "Forbidden Turn";
                break;

            case e_QS_AlarmType.Alarm_VehicleSimpleRule + 2:
                sResult = "Forbidden U-Turn";
                break;

            case e_QS_AlarmType.Alarm_VehicleSimpleRule + 3:
                sResult = "Forbidden Parking";
                break;

            case e_QS_AlarmType.Alarm_VehicleSimpleRule + 0x20:
                sResult = "Speeding";
                break;

            case e_QS_AlarmType.Alarm_VehicleSimpleRule + 0x21:
                sResult = "Slowing";
                break;

            case e_QS_AlarmType.Alarm_VehicleSimpleRule + 0x22:
                sResult = "Vehicle moving in an area";
                break;

            case e_QS_AlarmType.Alarm_VehicleSimpleRule + 0x23:
                sResult = "Vehicle Crossing a Line";
                break;

            case e_QS_AlarmType.Alarm_VehicleSimpleRule + 0x24:
                sResult = "Stopped Vehicle";
                break;

            case e_QS_AlarmType.Alarm_VehicleSimpleRule + 0x25:
                sResult = "Vehicle Tailgating";
                break;

            case e_QS_AlarmType.Alarm_VehicleSimpleRule + 0x26:
                sResult = "Vehicle Count Exceeded";
                break;

            case e_QS_AlarmType.Alarm_VesselSimpleRule:
                sResult = "Vessel";
                break;

            case e_QS_AlarmType.Alarm_ObjectTracking:
                sResult = "Abandoned Object";
                break;

            case e_QS_AlarmType.Alarm_ObjectTracking + 1:
                sResult = "Missing Object";
                break;

            case e_QS_AlarmType.Alarm_ObjectTracking + 2:
                sResult = "Assets Protection";
                break;

            case e_QS_AlarmType.Alarm_ObjectTracking + 3:
                sResult = "Obstacle Detected";
                break;

            default:
                sResult = "Unknown";
                break;
        }

        return sResult;
    }

    /// <summary>
    /// Builds the end iterator, which points at the head node stored at offset 20 of the list
    /// rather than at any element.
    /// </summary>
    unsafe internal static DeviceList.Iterator* DeviceListEnd(DeviceList* self, DeviceList.Iterator* iterator)
    {
        DeviceIteratorInit(iterator, *((DeviceListNod._Node**)((nint)self + 20)), self);
        return iterator;
    }

    /// <summary>
    /// Node layout shared by the device, message and handler lists: next link at offset 0, previous
    /// link at 4, value from 8. The Next and Prev helpers return the slot's address so callers can
    /// read or overwrite the link.
    /// </summary>
    unsafe internal static DeviceListNod._Node** DeviceNodeNext(DeviceListNod._Node* _Pnode)
    {
        return (DeviceListNod._Node**)_Pnode;
    }

    unsafe internal static DeviceListNod._Node** DeviceNodePrev(DeviceListNod._Node* _Pnode)
    {
        return (DeviceListNod._Node**)((nint)_Pnode + 4);
    }

    /// <summary>
    /// An Iterator shares the ConstIterator layout, so it is initialized through the const form.
    /// </summary>
    unsafe internal static DeviceList.Iterator* DeviceIteratorInit(DeviceList.Iterator* self, DeviceListNod._Node* _Pnode, DeviceList* _Plist)
    {
        DeviceConstIteratorInit((DeviceList.ConstIterator*)self, _Pnode, _Plist);
        return self;
    }

    unsafe internal static DeviceListNod._Node* DeviceIteratorNode(DeviceList.ConstIterator* self)
    {
        return *((DeviceListNod._Node**)((nint)self + 4));
    }

    unsafe internal static s_QS_DeviceInfo* DeviceNodeValue(DeviceListNod._Node* _Pnode)
    {
        return (s_QS_DeviceInfo*)((nint)_Pnode + 8);
    }

    /// <summary>
    /// Defers to the allocator stored at offset 16 of the list.
    /// </summary>
    unsafe internal static uint DeviceListMaxSize(DeviceList* self)
    {
        return DeviceAllocatorMaxSize((DeviceAllocator*)((nint)self + 16));
    }

    unsafe internal static void DeviceAllocatorConstruct(DeviceAllocator* self, s_QS_DeviceInfo* _Ptr, s_QS_DeviceInfo* _Val)
    {
        ConstructDeviceInfo(_Ptr, _Val);
    }

    /// <summary>
    /// Frees the node with the native delete. The count argument is ignored, so each call frees
    /// exactly one allocation.
    /// </summary>
    unsafe internal static void DeviceNodeDeallocate(DeviceNodeAllocator* self, DeviceListNod._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Allocates _Count nodes through AllocateDeviceNodes, passing 0 as the second argument.
    /// </summary>
    unsafe internal static DeviceListNod._Node* DeviceNodeAllocate(DeviceNodeAllocator* self, uint _Count)
    {
        return AllocateDeviceNodes(_Count, 0);
    }

    unsafe internal static void DeviceNodePtrAllocatorConstruct(DeviceNodePtrAllocator* self, DeviceListNod._Node** _Ptr, DeviceListNod._Node** _Val)
    {
        ConstructDeviceNodePtr(_Ptr, _Val);
    }

    unsafe internal static void DeviceNodePtrAllocatorDestroy(DeviceNodePtrAllocator* self, DeviceListNod._Node** _Ptr)
    {
        DestroyDeviceNodePtr(_Ptr);
    }

    /// <summary>
    /// Order matters. The base init zeroes the container word, the node is stored at offset 4, and
    /// only then is the container word adopted. A null list is reported through
    /// _invalid_parameter_noinfo before the adopt step.
    /// </summary>
    unsafe internal static DeviceList.ConstIterator* DeviceConstIteratorInit(DeviceList.ConstIterator* self, DeviceListNod._Node* _Pnode, DeviceList* _Plist)
    {
        DeviceIteratorBaseInit((DeviceIteratorBase*)self);
        *((DeviceListNod._Node**)((nint)self + 4)) = _Pnode;
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }

        IteratorBaseAdopt((_Iterator_base_aux*)self, (_Container_base_aux*)_Plist);
        return self;
    }

    unsafe internal static DeviceIteratorBase* DeviceIteratorBaseInit(DeviceIteratorBase* self)
    {
        DeviceIteratorAuxInit((DeviceIteratorAux*)self);
        return self;
    }

    unsafe internal static DeviceIteratorAux* DeviceIteratorAuxInit(DeviceIteratorAux* self)
    {
        IteratorBaseClear((_Iterator_base_aux*)self);
        return self;
    }

    /// <summary>
    /// The comparison is against a nonzero constant, so the else branch never runs and 8073246 is
    /// always returned.
    /// </summary>
    unsafe internal static uint DeviceAllocatorMaxSize(DeviceAllocator* self)
    {
        uint temp = 8073246U;
        uint temp2;
        if (0U < temp)
        {
            temp2 = temp;
        }
        else
        {
            temp2 = 1;
        }

        return temp2;
    }

    unsafe internal static void ConstructDeviceNodePtr(DeviceListNod._Node** _Ptr, DeviceListNod._Node** _Val)
    {
        DeviceListNod._Node** temp;

        var _Where = (void*)_Ptr;
        temp = (DeviceListNod._Node**)@new(4, _Where);

        if (temp != null)
        {
            *((int*)temp) = *((int*)_Val);
        }
    }

    /// <summary>
    /// Pointer slots need no cleanup, so destruction does nothing. The other Destroy...Ptr and
    /// Destroy...Value helpers follow the same rule.
    /// </summary>
    unsafe internal static void DestroyDeviceNodePtr(DeviceListNod._Node** _Ptr)
    {
        return;
    }

    /// <summary>
    /// Returns true when __native_dllmain_reason is uint.MaxValue or when __native_vcclrit_reason
    /// is not. Otherwise it returns false only for dllmain reasons 0 and 1. For example, reason 1
    /// with a vcclrit reason of uint.MaxValue gives false, while reason 2 gives true.
    /// </summary>
    internal static bool IsOutsideLoaderLock()
    {
        if (__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }

        if (__native_vcclrit_reason != uint.MaxValue)
        {
            return true;
        }

        return __native_dllmain_reason != 1 && __native_dllmain_reason != 0;
    }

    /// <summary>
    /// Keeps a boxed int.MaxValue reachable up to this point and returns 0; the cookie is ignored.
    /// </summary>
    unsafe internal static int KeepAliveCallback(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// &amp;&amp; binds tighter than ||. The result is true if the first pair of tests holds, or if
    /// the second pair holds while __native_startup_state is still __uninitialized.
    /// </summary>
    internal static bool IsInitializationPending()
    {
        return ro() && !fx || rp() && !fz && __native_startup_state == __enative_startup_state.__uninitialized;
    }

    /// <summary>
    /// The Reset methods each return one piece of start-up state to its initial value: counters to
    /// 0, the flag to false, and Progress states to Uninitialized.
    /// </summary>
    internal static void ResetUnloadHandlerActive()
    {
        unloadHandlerActive = 0;
    }

    internal static void ResetExitHandled()
    {
        exitHandled = 0;
    }

    internal static void ResetInitialized()
    {
        initialized = false;
    }

    internal static void ResetAppDomainState()
    {
        appDomainState = Progress.State.Uninitialized;
    }

    internal static void ResetNativeState()
    {
        nativeState = Progress.State.Uninitialized;
    }

    internal static void ResetProcessState()
    {
        processState = Progress.State.Uninitialized;
    }

    internal static void ResetVtablesState()
    {
        vtablesState = Progress.State.Uninitialized;
    }

    /// <summary>
    /// Stores a failure message in the message root before the step runs. If an exception then
    /// reaches InitializeModule's handlers, the message stored last is the one
    /// ThrowModuleLoadException reports.
    /// </summary>
    unsafe internal static void InitializeDefaultDomain(LanguageSupport* self)
    {
        MessageRootSet((MessageRoot*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        rr();
    }

    /// <summary>
    /// Same message-first pattern, then registers OnDomainUnload through the native
    /// RegisterModuleUninitializer.
    /// </summary>
    [DebuggerStepThrough]
    unsafe internal static void RegisterUnloadEvents(LanguageSupport* self)
    {
        MessageRootSet((MessageRoot*)self, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(OnDomainUnload));
    }

    /// <summary>
    /// Thin wrapper so CleanupAfterFailedLoad can run the app exit callback.
    /// </summary>
    internal static void InvokeAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback and sets fx to false. If native initialization had happened, it calls
    /// _cexit, sets the native startup state back to __uninitialized and clears nativeInitialized.
    /// It then sets fz to false and returns 0; the cookie is not used.
    /// </summary>
    unsafe internal static int DomainExitCallback(void* cookie)
    {
        _exit_callback();
        fx = false;
        if (nativeInitialized)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            nativeInitialized = false;
        }

        fz = false;
        return 0;
    }

    /// <summary>
    /// Unload handler registered by RegisterUnloadEvents. Work happens only when
    /// unloadHandlerActive is nonzero. Interlocked.Exchange then sets exitHandled to 1 and lets
    /// only the caller that saw 0 proceed. Because of the &amp;&amp; short circuit, exitHandled is
    /// not touched while the handler is inactive; source and arguments are unused.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        if (unloadHandlerActive != 0 && Interlocked.Exchange(ref exitHandled, 1) == 0)
        {
            // Decrements the shared domain count before the exit callbacks run. Only the domain
            // that brings the count to 0 runs OnLastDomainUnload().
            bool bLastDomain = Interlocked.Decrement(ref loadedDomainCount) == 0;
            _app_exit_callback();
            if (bLastDomain)
            {
                OnLastDomainUnload();
            }
        }
    }

    /// <summary>
    /// Undoes the domain-count increment after a failed load: it decrements, runs the app exit
    /// callback, and calls OnLastDomainUnload for the last domain. An exception from this cleanup
    /// is reported through ThrowNestedModuleLoadException together with the original load failure.
    /// The second handler catches whatever the first does not, passing null as the cleanup
    /// exception.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    unsafe internal static void CleanupAfterFailedLoad(LanguageSupport* self, Exception innerException)
    {
        try
        {
            bool bLastDomain = Interlocked.Decrement(ref loadedDomainCount) == 0;
            InvokeAppExitCallback();
            if (bLastDomain)
            {
                OnLastDomainUnload();
            }
        }
        catch (Exception exception)
        {
            ThrowNestedModuleLoadException(innerException, exception);
        }
        catch
        {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    unsafe internal static void InitializeModule(LanguageSupport* self)
    {
        bool bIncremented = false;
        // The counter loadedDomainCount is incremented inside a finally block of a constrained
        // region, so an asynchronous abort cannot land between the increment and setting
        // bIncremented. The cleanup below then decrements exactly once when an increment actually
        // happened.
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            MessageRootSet((MessageRoot*)self, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref loadedDomainCount);
                bIncremented = true;
            }

            sf(self);
        }
        catch (Exception innerException)
        {
            // Cleanup runs only when the increment happened. Either way the load failure is then
            // raised with the message root's current text and the caught exception, or null when
            // the thrown object was not an Exception.
            if (bIncremented)
            {
                CleanupAfterFailedLoad(self, innerException);
            }

            ThrowModuleLoadException(MessageRootGet((MessageRoot*)self), innerException);
        }
        catch
        {
            if (bIncremented)
            {
                CleanupAfterFailedLoad(self, null);
            }

            ThrowModuleLoadException(MessageRootGet((MessageRoot*)self), null);
        }
    }

    /// <summary>
    /// A LanguageSupport holds a message root in its first slot. Construction creates its GCHandle
    /// and LanguageSupportDestroy frees it, so MessageRootSet and MessageRootGet are valid only
    /// between the two calls.
    /// </summary>
    unsafe internal static LanguageSupport* LanguageSupportConstruct(LanguageSupport* self)
    {
        MessageRootCreate((MessageRoot*)self);
        return self;
    }

    unsafe internal static void LanguageSupportDestroy(LanguageSupport* self)
    {
        MessageRootFree((MessageRoot*)self);
    }

    /// <summary>
    /// Allocates a GCHandle with no target and stores its IntPtr value in the first pointer slot of
    /// self. The later root calls rebuild the handle from that slot.
    /// </summary>
    [DebuggerStepThrough]
    unsafe internal static MessageRoot* MessageRootCreate(MessageRoot* self)
    {
        var alloc = GCHandle.Alloc(null);
        *((void**)self) = GCHandle.ToIntPtr(alloc).ToPointer();
        return self;
    }

    /// <summary>
    /// Rebuilds the handle from the first 32-bit word, frees it, and zeroes the word, so the slot
    /// no longer refers to a live handle.
    /// </summary>
    [DebuggerStepThrough]
    unsafe internal static void MessageRootFree(MessageRoot* self)
    {
        var handle = (GCHandle)new IntPtr(*((int*)self));
        handle.Free();

        *((int*)self) = 0;
    }

    /// <summary>
    /// Replaces the handle's target, so the previous message is no longer reachable through this
    /// root. Returns self so calls can be chained.
    /// </summary>
    [DebuggerStepThrough]
    unsafe internal static MessageRoot* MessageRootSet(MessageRoot* self, string message)
    {
        var handle = (GCHandle)new IntPtr(*((int*)self));
        handle.Target = message;
        return self;
    }

    /// <summary>
    /// Returns the current target cast to string. It is null until MessageRootSet has been called.
    /// </summary>
    unsafe internal static string MessageRootGet(MessageRoot* self)
    {
        var handle = (GCHandle)new IntPtr(*((int*)self));
        return (string)handle.Target;
    }

    /// <summary>
    /// Returns the stored handle boxed as a ValueType, or null when domainHandle is null. Boxing is
    /// what lets HasDomain compare the result with null.
    /// </summary>
    [DebuggerStepThrough]
    unsafe internal static ValueType GetDomainHandle()
    {
        if (domainHandle != null)
        {
            return GCHandle.FromIntPtr(new IntPtr(domainHandle));
        }
        else
        {
            return null;
        }
    }

    [DebuggerStepThrough]
    internal static bool HasDomain()
    {
        return GetDomainHandle() != null;
    }

    /// <summary>
    /// Creates the domain object and stores its handle on first use, then counts the reference.
    /// Example: the first call stores the handle and moves the count from 0 to 1; a second call
    /// only raises it to 2.
    /// </summary>
    [DebuggerStepThrough]
    unsafe internal static void AcquireDomain()
    {
        if (!HasDomain())
        {
            object value = new object();
            domainHandle = null;
            SetDomainHandle(value);
            domainRefCount = 0;
        }

        domainRefCount++;
    }

    /// <summary>
    /// Acquires a reference and then reports whether a handle exists, which depends on
    /// SetDomainHandle having stored one.
    /// </summary>
    [DebuggerStepThrough]
    internal static bool EnsureDomain()
    {
        AcquireDomain();
        return HasDomain();
    }

    /// <summary>
    /// Example: after two AcquireDomain calls the count is 2. The first release makes it 1 and
    /// keeps the handle; the second makes it 0 and frees it.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ReleaseDomain()
    {
        domainRefCount--;
        // FreeDomainHandle() runs only when the last reference is released.
        if (domainRefCount == 0)
        {
            FreeDomainHandle();
        }
    }

    /// <summary>
    /// Sets up the exit-function list when a domain is available. It allocates 128 unmanaged bytes,
    /// stores them through _encode_pointer, sets begin and end to the same start, and records a
    /// capacity of 32, which is 4 bytes per entry. Returns 1 after setup and 0 when EnsureDomain
    /// fails. Every call acquires a domain reference.
    /// </summary>
    [DebuggerStepThrough]
    unsafe internal static int _initatexit_m()
    {
        int result = 0;
        if (EnsureDomain())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32u;
            result = 1;
        }

        return result;
    }

    /// <summary>
    /// Same setup for the app-domain list. It returns 1 even when EnsureDomain reports no domain,
    /// in which case the list pointers keep their previous values.
    /// </summary>
    [DebuggerStepThrough]
    unsafe internal static int _initatexit_app_domain()
    {
        if (EnsureDomain())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }

        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer value as a metadata method token and resolves it in this module with
    /// ModuleHandle.ResolveMethodHandle. It returns the method's entry point from
    /// GetFunctionPointer. A token that names no method in this module makes resolution throw.
    /// </summary>
    [DebuggerStepThrough]
    unsafe internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        var module = GetThisModuleHandle();
        var method = module.ResolveMethodHandle((int)(void*)methodToken);

        var intPtr = method.GetFunctionPointer();
        return (delegate*<void*>)(intPtr.ToPointer());
    }

    /// <summary>
    /// Message layout used throughout this class: owner bookmark pointer at 8, context ID at 12, an
    /// 8-byte tick stamp at 16, result at 24, priority at 28, and text from 32. This writes the
    /// result word that the Execute methods later pass to the completion handlers.
    /// </summary>
    unsafe internal static void MessageSetResult(CbmBookmarkBase.Message* self, e_QSR_RESULT eResult)
    {
        *((int*)((nint)self + 24)) = (int)eResult;
    }

    /// <summary>
    /// Zeroes the 300-byte driver information block, writes 300 into its size word and 2 into the
    /// word at offset 264. The bookmark object is not read.
    /// </summary>
    unsafe internal static void GetDriverInformation(CbmZalledor* self, s_BM_DriverInformation* pDriverInformation)
    {
        memset(pDriverInformation, 0, 300u);
        *((int*)pDriverInformation) = 300;
        *((int*)((nint)pDriverInformation + 264)) = 2;
    }

    /// <summary>
    /// Same GCHandle-in-first-slot pattern as the message root, holding a ZalledorService instead
    /// of a string. Create it before any set or get, and free it last.
    /// </summary>
    [DebuggerStepThrough]
    unsafe internal static ServiceRoot* ServiceRootCreate(ServiceRoot* self)
    {
        var alloc = GCHandle.Alloc(null);
        *((void**)self) = GCHandle.ToIntPtr(alloc).ToPointer();
        return self;
    }

    [DebuggerStepThrough]
    unsafe internal static void ServiceRootFree(ServiceRoot* self)
    {
        var handle = (GCHandle)new IntPtr(*((int*)self));
        handle.Free();

        *((int*)self) = 0;
    }

    [DebuggerStepThrough]
    unsafe internal static ServiceRoot* ServiceRootSet(ServiceRoot* self, Zalledor.ZalledorService service)
    {
        var handle = (GCHandle)new IntPtr(*((int*)self));
        handle.Target = service;
        return self;
    }

    unsafe internal static Zalledor.ZalledorService ServiceRootGet(ServiceRoot* self)
    {
        var handle = (GCHandle)new IntPtr(*((int*)self));
        return (Zalledor.ZalledorService)handle.Target;
    }

    unsafe internal static void delete(void* pointer, void* _Where)
    {
        return;
    }

    /// <summary>
    /// An aux container record is a single pointer to its container, stored at offset 0 and
    /// returned by AuxContGetContainer.
    /// </summary>
    unsafe internal static _Aux_cont* AuxContInit(_Aux_cont* self, _Container_base_aux* _Pcont)
    {
        *((_Container_base_aux**)self) = _Pcont;
        return self;
    }

    unsafe internal static _Container_base_aux* AuxContGetContainer(_Aux_cont* self)
    {
        return *((_Container_base_aux**)self);
    }

    /// <summary>
    /// The container base needs no setup or teardown, so init returns self and destroy does
    /// nothing.
    /// </summary>
    unsafe internal static _Container_base_aux* ContainerBaseInit(_Container_base_aux* self)
    {
        return self;
    }

    unsafe internal static void ContainerBaseDestroy(_Container_base_aux* self)
    {
        return;
    }

    /// <summary>
    /// Compares the first words of two iterators, the values IteratorBaseAdopt copied in; equal
    /// words count as the same container.
    /// </summary>
    unsafe internal static bool IteratorSameContainer(_Iterator_base_aux* self, _Iterator_base_aux* _Other)
    {
        return *((int*)self) == *((int*)_Other);
    }

    /// <summary>
    /// A zero first word, as IteratorBaseClear leaves it, means the iterator is not attached to any
    /// container.
    /// </summary>
    unsafe internal static bool IteratorHasContainer(_Iterator_base_aux* self)
    {
        return *((int*)self) != 0;
    }

    /// <summary>
    /// Age is the current tick count minus the stamp MessageStampTime stored at offset 16. A
    /// message stamped at 1000 and read at 1500 is 500 ticks old. The unsigned subtraction wraps if
    /// the stamp is later than the current count.
    /// </summary>
    unsafe internal static ulong MessageGetAge(CbmBookmarkBase.Message* self)
    {
        return QSR_GetTickCount() - (UInt64)(*((long*)((nint)self + 16)));
    }

    unsafe internal static CbmBookmarkBase.Message.e_MessagePriority MessageGetPriority(CbmBookmarkBase.Message* self)
    {
        return (CbmBookmarkBase.Message.e_MessagePriority)(*((int*)((nint)self + 28)));
    }

    unsafe internal static sbyte* MessageGetText(CbmBookmarkBase.Message* self)
    {
        return (sbyte*)((nint)self + 32);
    }

    /// <summary>
    /// Reads the status word at offset 564, which OnInitializeCompleted and OnTerminateCompleted
    /// write.
    /// </summary>
    unsafe internal static CbmBookmarkBase.Status GetStatus(CbmBookmarkBase* self)
    {
        return (CbmBookmarkBase.Status)(*((int*)((nint)self + 564)));
    }

    /// <summary>
    /// Every virtual address maps to DSP number 1 here.
    /// </summary>
    unsafe internal static uint GetDspNumber(CbmBookmarkBase* self, uint nVirtualAddress)
    {
        return 1;
    }

    /// <summary>
    /// Context requests are not handled here; the result is always failure.
    /// </summary>
    unsafe internal static e_QSR_RESULT HandleContextRequest(CbmBookmarkBase* self, uint nContextID)
    {
        return e_QSR_RESULT.QSR_RESULT_FAILURE;
    }

    /// <summary>
    /// The context ID is the address of a waiting message, cast back to a pointer. When both
    /// pointers are present, the message is marked successful and posted through PostMessage with
    /// pBookmark, not self; otherwise nothing happens.
    /// </summary>
    unsafe internal static void CompleteBookmarkRequest(CbmBookmarkBase* self, uint nContextID, CbmBookmarkBase* pBookmark)
    {
        var message = (CbmBookmarkBase.Message*)nContextID;
        if (pBookmark != null && message != null)
        {
            MessageSetResult(message, e_QSR_RESULT.QSR_RESULT_SUCCESS);
            PostMessage(pBookmark, message);
        }
    }

    /// <summary>
    /// Teardown order is service, then message queue, then debug output. OnTerminateCompleted calls
    /// this before raising its event.
    /// </summary>
    unsafe internal static void ReleaseResources(CbmBookmarkBase* self)
    {
        TerminateService(self);
        ClearQueue(self);
        CloseDebug(self);
    }

    /// <summary>
    /// A nonzero result marks the object Terminated and zero marks it InitOk. The status is set
    /// before event 1000 is raised, so handlers already see it. The extra info pointer is the
    /// address of offset 560 inside the object.
    /// </summary>
    unsafe internal static void OnInitializeCompleted(CbmBookmarkBase* self, e_QSR_RESULT eResult, uint nContextID)
    {
        if (eResult != 0)
        {
            *((int*)((nint)self + 564)) = (int)CbmBookmarkBase.Status.Terminated;
        }
        else
        {
            *((int*)((nint)self + 564)) = (int)CbmBookmarkBase.Status.InitOk;
        }

        RaiseEvent(self, 1000u, eResult, nContextID, 0u, e_QS_DeviceType.QS_DEVICE_TYPE_VIDEO, 0u, (void*)((nint)self + 560));
    }

    /// <summary>
    /// Resources are released and event 1001 raised before the status becomes Terminated, so
    /// GetStatus still returns the previous status while handlers run.
    /// </summary>
    unsafe internal static void OnTerminateCompleted(CbmBookmarkBase* self, e_QSR_RESULT eResult, uint nContextID)
    {
        ReleaseResources(self);
        RaiseEvent(self, 1001u, eResult, nContextID, 0u, e_QS_DeviceType.QS_DEVICE_TYPE_VIDEO, 0u, null);
        *((int*)((nint)self + 564)) = (int)CbmBookmarkBase.Status.Terminated;
    }

    /// <summary>
    /// Raises event 1090 with the given DSP number and no extra info.
    /// </summary>
    unsafe internal static void OnPingCompleted(CbmBookmarkBase* self, e_QSR_RESULT eResult, uint nContextID, uint nDSPnumber)
    {
        RaiseEvent(self, 1090u, eResult, nContextID, nDSPnumber, e_QS_DeviceType.QS_DEVICE_TYPE_VIDEO, 0u, null);
    }

    /// <summary>
    /// Device events always carry a success result and context 0; the device ID and type come from
    /// the caller.
    /// </summary>
    unsafe internal static void RaiseDeviceEvent(CbmBookmarkBase* self, uint nEventID, uint nDeviceID, e_QS_DeviceType eDeviceType, void* pMoreInfo, uint nDSPnumber)
    {
        RaiseEvent(self, nEventID, e_QSR_RESULT.QSR_RESULT_SUCCESS, 0u, nDSPnumber, eDeviceType, nDeviceID, pMoreInfo);
    }

    /// <summary>
    /// The event at offset 780 is waited on before the update and set afterwards, guarding the
    /// counter at 776. WaitForSingleObject returns 0 when the wait succeeds, so a wait that fails
    /// or runs past 10000 ms returns without counting. Otherwise the counter rises by one and the
    /// event at 772 is set.
    /// </summary>
    unsafe internal static void SignalNewMessage(CbmBookmarkBase* self)
    {
        if (WaitForSingleObject(*((void**)((nint)self + 780)), 10000u) != 0)
        {
            return;
        }

        *((int*)((nint)self + 776)) = *((int*)((nint)self + 776)) + 1;
        SetEvent(*((void**)((nint)self + 772)));
        SetEvent(*((void**)((nint)self + 780)));
    }

    unsafe internal static void CloseDebugStream(CbmBookmarkBase* self, s_DebugStream** ppDebugStream)
    {
        TerminateDebugStream(ppDebugStream);
    }

    /// <summary>
    /// Removes and returns the front message. Returns null when the queue is empty or when its
    /// guard event at offset 32 cannot be obtained within 10000 ms. The list lives at offset 4 of
    /// the queue, and every path that obtained the guard sets it again before returning.
    /// </summary>
    unsafe internal static CbmBookmarkBase.Message* QueuePop(MessageQueue* self)
    {
        CbmBookmarkBase.Message* result;

        if (WaitForSingleObject(*((void**)((nint)self + 32)), 10000u) != 0)
        {
            result = null;
        }
        else if (MessageListSize((MessageList*)((nint)self + 4)) == 0)
        {
            SetEvent(*((void**)((nint)self + 32)));
            result = null;
        }
        else
        {
            // Reads the front element before MessageListPopFront removes it. The node storage goes
            // away with the removal, so reading it afterwards would use freed memory.
            var message = *MessageListFront((MessageList*)((nint)self + 4));
            MessageListPopFront((MessageList*)((nint)self + 4));
            SetEvent(*((void**)((nint)self + 32)));
            result = message;
        }

        return result;
    }

    /// <summary>
    /// Appends under the same guard. False means the guard was not obtained within 10000 ms and the
    /// message was not added.
    /// </summary>
    unsafe internal static bool QueuePush(MessageQueue* self, CbmBookmarkBase.Message* message)
    {
        bool result;

        if (WaitForSingleObject(*((void**)((nint)self + 32)), 10000u) != 0)
        {
            result = false;
        }
        else
        {
            QueuePushBack(self, message);
            SetEvent(*((void**)((nint)self + 32)));
            result = true;
        }

        return result;
    }

    /// <summary>
    /// Empties the queue under the guard and returns false when the guard times out.
    /// MessageListClear frees only the nodes; the messages they pointed to are not released here.
    /// </summary>
    unsafe internal static bool QueueClear(MessageQueue* self)
    {
        bool result;

        if (WaitForSingleObject(*((void**)((nint)self + 32)), 10000u) != 0)
        {
            result = false;
        }
        else
        {
            MessageListClear((MessageList*)((nint)self + 4));
            SetEvent(*((void**)((nint)self + 32)));
            result = true;
        }

        return result;
    }

    /// <summary>
    /// The head at offset 20 is a sentinel: begin is the node after it and end is the head itself,
    /// so for an empty list begin equals end.
    /// </summary>
    unsafe internal static MessageList.Iterator* MessageListBegin(MessageList* self, MessageList.Iterator* iterator)
    {
        MessageIteratorInit(iterator, *MessageNodeNext(*((MessageListNod._Node**)((nint)self + 20))), self);
        return iterator;
    }

    unsafe internal static MessageList.Iterator* MessageListEnd(MessageList* self, MessageList.Iterator* iterator)
    {
        MessageIteratorInit(iterator, *((MessageListNod._Node**)((nint)self + 20)), self);
        return iterator;
    }

    /// <summary>
    /// Detaches every node at once by pointing the head's next and previous links back at the head
    /// and setting the size at 24 to 0. It then walks the old chain from its first node until it
    /// reaches the head, reading each next link before that node is freed. With nodes A and B, A is
    /// freed after B is recorded, then B after the head is recorded.
    /// </summary>
    unsafe internal static void MessageListClear(MessageList* self)
    {
        MessageListNod._Node* node = *MessageNodeNext(*((MessageListNod._Node**)((nint)self + 20)));

        *MessageNodeNext(*((MessageListNod._Node**)((nint)self + 20))) = *((MessageListNod._Node**)((nint)self + 20));
        *MessageNodePrev(*((MessageListNod._Node**)((nint)self + 20))) = *((MessageListNod._Node**)((nint)self + 20));
        *((int*)((nint)self + 24)) = 0;

        // The old last node still links to the head, which is what ends the walk.
        while (node != *((MessageListNod._Node**)((nint)self + 20)))
        {
            MessageListNod._Node* next = *MessageNodeNext(node);
            MessageNodeDestroy((MessageNodeAllocator*)((nint)self + 8), node);
            MessageNodeDeallocate((MessageNodeAllocator*)((nint)self + 8), node, 1u);
            node = next;
        }
    }

    /// <summary>
    /// The handler list uses the same sentinel layout as the message list, with its head at offset
    /// 20 and size at 24.
    /// </summary>
    unsafe internal static HandlerList.Iterator* HandlerListBegin(HandlerList* self, HandlerList.Iterator* iterator)
    {
        HandlerIteratorInit(iterator, *HandlerNodeNext(*((HandlerListNod._Node**)((nint)self + 20))), self);
        return iterator;
    }

    unsafe internal static HandlerList.Iterator* HandlerListEnd(HandlerList* self, HandlerList.Iterator* iterator)
    {
        HandlerIteratorInit(iterator, *((HandlerListNod._Node**)((nint)self + 20)), self);
        return iterator;
    }

    unsafe internal static uint HandlerListSize(HandlerList* self)
    {
        return (uint)(*((int*)((nint)self + 24)));
    }

    /// <summary>
    /// Same detach-then-free walk as MessageListClear, applied to the handler list.
    /// </summary>
    unsafe internal static void HandlerListClear(HandlerList* self)
    {
        HandlerListNod._Node* node = *HandlerNodeNext(*((HandlerListNod._Node**)((nint)self + 20)));

        *HandlerNodeNext(*((HandlerListNod._Node**)((nint)self + 20))) = *((HandlerListNod._Node**)((nint)self + 20));
        *HandlerNodePrev(*((HandlerListNod._Node**)((nint)self + 20))) = *((HandlerListNod._Node**)((nint)self + 20));
        *((int*)((nint)self + 24)) = 0;

        while (node != *((HandlerListNod._Node**)((nint)self + 20)))
        {
            HandlerListNod._Node* next = *HandlerNodeNext(node);
            HandlerNodeDestroy((HandlerNodeAllocator*)((nint)self + 8), node);
            HandlerNodeDeallocate((HandlerNodeAllocator*)((nint)self + 8), node, 1u);
            node = next;
        }
    }

    /// <summary>
    /// Checks before reading. The iterator must have a container and must not sit on the
    /// container's head at offset 20, since the head is the end position and holds no value. Either
    /// violation goes to _invalid_parameter_noinfo. The value is read from offset 8 of the node.
    /// </summary>
    unsafe internal static EventHandler** HandlerIteratorDeref(HandlerList.ConstIterator* self)
    {
        if (!IteratorHasContainer((_Iterator_base_aux*)self))
        {
            _invalid_parameter_noinfo();
        }

        var container = IteratorGetContainer((_Iterator_base_aux*)self);
        if (*((int*)((nint)self + 4)) == *((int*)((nint)container + 20)))
        {
            _invalid_parameter_noinfo();
        }

        return HandlerNodeValue(*((HandlerListNod._Node**)((nint)self + 4)));
    }

    unsafe internal static bool HandlerIteratorNotEqual(HandlerList.ConstIterator* self, HandlerList.ConstIterator* _Right)
    {
        return !HandlerIteratorEqual(self, _Right);
    }

    /// <summary>
    /// Same container and end checks as HandlerIteratorDeref, for message iterators.
    /// </summary>
    unsafe internal static CbmBookmarkBase.Message** MessageIteratorDeref(MessageList.ConstIterator* self)
    {
        if (!IteratorHasContainer((_Iterator_base_aux*)self))
        {
            _invalid_parameter_noinfo();
        }

        var container = IteratorGetContainer((_Iterator_base_aux*)self);
        if (*((int*)((nint)self + 4)) == *((int*)((nint)container + 20)))
        {
            _invalid_parameter_noinfo();
        }

        return MessageNodeValue(*((MessageListNod._Node**)((nint)self + 4)));
    }

    /// <summary>
    /// The container and end checks run before the node at offset 4 is replaced by its next link,
    /// so stepping from the end position is reported.
    /// </summary>
    unsafe internal static MessageList.ConstIterator* MessageIteratorIncrement(MessageList.ConstIterator* self)
    {
        if (!IteratorHasContainer((_Iterator_base_aux*)self))
        {
            _invalid_parameter_noinfo();
        }

        var container = IteratorGetContainer((_Iterator_base_aux*)self);
        if (*((int*)((nint)self + 4)) == *((int*)((nint)container + 20)))
        {
            _invalid_parameter_noinfo();
        }

        *((MessageListNod._Node**)((nint)self + 4)) = *MessageNodeNext(*((MessageListNod._Node**)((nint)self + 4)));

        return self;
    }

    unsafe internal static bool MessageIteratorNotEqual(MessageList.ConstIterator* self, MessageList.ConstIterator* _Right)
    {
        return !MessageIteratorEqual(self, _Right);
    }

    /// <summary>
    /// The destroy chain passes through the Val and Nod layers down to MessageListAuxDestroy; none
    /// of these layers frees nodes itself.
    /// </summary>
    unsafe internal static void MessageListDestroy(MessageListBase* self)
    {
        MessageListValDestroy((MessageListVal*)self);
        return;
    }

    unsafe internal static void HandlerListDestroy(HandlerListBase* self)
    {
        HandlerListValDestroy((HandlerListVal*)self);
        return;
    }

    unsafe internal static void MessageListValDestroy(MessageListVal* self)
    {
        MessageListNodDestroy((MessageListNod*)self);
        return;
    }

    unsafe internal static void HandlerListValDestroy(HandlerListVal* self)
    {
        HandlerListNodDestroy((HandlerListNod*)self);
        return;
    }

    unsafe internal static void MessageListNodDestroy(MessageListNod* self)
    {
        MessageListAuxDestroy((MessageListAux*)self);
        return;
    }

    unsafe internal static void HandlerListNodDestroy(HandlerListNod* self)
    {
        HandlerListAuxDestroy((HandlerListAux*)self);
        return;
    }

    unsafe internal static MessageListNod._Node** MessageNodeNext(MessageListNod._Node* _Pnode)
    {
        return (MessageListNod._Node**)_Pnode;
    }

    unsafe internal static MessageListNod._Node** MessageNodePrev(MessageListNod._Node* _Pnode)
    {
        return (MessageListNod._Node**)((nint)_Pnode + 4);
    }

    unsafe internal static CbmBookmarkBase.Message** MessageNodeValue(MessageListNod._Node* _Pnode)
    {
        return (CbmBookmarkBase.Message**)((nint)_Pnode + 8);
    }

    unsafe internal static uint MessageListSize(MessageList* self)
    {
        return (uint)(*((int*)((nint)self + 24)));
    }

    /// <summary>
    /// Full teardown. It clears all nodes, runs the empty pointer-slot destroys on the head's
    /// links, frees the head node, and zeroes the head pointer. Afterwards the list has no
    /// sentinel, so Begin, End and Clear need a new head before use.
    /// </summary>
    unsafe internal static void MessageListTidy(MessageList* self)
    {
        MessageListClear(self);

        MessageNodePtrDestroy((MessageNodePtrAllocator*)((nint)self + 12), MessageNodeNext(*((MessageListNod._Node**)((nint)self + 20))));
        MessageNodePtrDestroy((MessageNodePtrAllocator*)((nint)self + 12), MessageNodePrev(*((MessageListNod._Node**)((nint)self + 20))));

        MessageNodeDeallocate((MessageNodeAllocator*)((nint)self + 8), *((MessageListNod._Node**)((nint)self + 20)), 1u);
        *((int*)((nint)self + 20)) = 0;
    }

    /// <summary>
    /// Allocators carry no state, so construction and copy construction just return self.
    /// </summary>
    unsafe internal static MessageAllocator* MessageAllocatorInit(MessageAllocator* self)
    {
        return self;
    }

    [SpecialName]
    unsafe internal static MessageAllocator* MessageAllocatorInit(MessageAllocator* self, MessageAllocator* other)
    {
        return self;
    }

    /// <summary>
    /// Frees one node with the native delete; the count is ignored.
    /// </summary>
    unsafe internal static void MessageNodeDeallocate(MessageNodeAllocator* self, MessageListNod._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
        return;
    }

    /// <summary>
    /// Calls DestroyMessageNodeValue, which does nothing, so the message pointer in the node is
    /// left as it is.
    /// </summary>
    unsafe internal static void MessageNodeDestroy(MessageNodeAllocator* self, MessageListNod._Node* _Ptr)
    {
        DestroyMessageNodeValue(_Ptr);
        return;
    }

    unsafe internal static HandlerListNod._Node** HandlerNodeNext(HandlerListNod._Node* _Pnode)
    {
        return (HandlerListNod._Node**)_Pnode;
    }

    unsafe internal static HandlerListNod._Node** HandlerNodePrev(HandlerListNod._Node* _Pnode)
    {
        return (HandlerListNod._Node**)((nint)_Pnode + 4);
    }

    unsafe internal static EventHandler** HandlerNodeValue(HandlerListNod._Node* _Pnode)
    {
        return (EventHandler**)((nint)_Pnode + 8);
    }

    /// <summary>
    /// Same teardown as MessageListTidy for the handler list; afterwards the head pointer at 20 is
    /// 0.
    /// </summary>
    unsafe internal static void HandlerListTidy(HandlerList* self)
    {
        HandlerListClear(self);

        HandlerNodePtrDestroy((HandlerNodePtrAllocator*)((nint)self + 12), HandlerNodeNext(*((HandlerListNod._Node**)((nint)self + 20))));
        HandlerNodePtrDestroy((HandlerNodePtrAllocator*)((nint)self + 12), HandlerNodePrev(*((HandlerListNod._Node**)((nint)self + 20))));

        HandlerNodeDeallocate((HandlerNodeAllocator*)((nint)self + 8), *((HandlerListNod._Node**)((nint)self + 20)), 1u);
        *((int*)((nint)self + 20)) = 0;
    }

    unsafe internal static HandlerAllocator* HandlerAllocatorInit(HandlerAllocator* self)
    {
        return self;
    }

    [SpecialName]
    unsafe internal static HandlerAllocator* HandlerAllocatorInit(HandlerAllocator* self, HandlerAllocator* other)
    {
        return self;
    }

    unsafe internal static void HandlerNodeDeallocate(HandlerNodeAllocator* self, HandlerListNod._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
        return;
    }

    unsafe internal static void HandlerNodeDestroy(HandlerNodeAllocator* self, HandlerListNod._Node* _Ptr)
    {
        DestroyHandlerNodeValue(_Ptr);
        return;
    }

    unsafe internal static HandlerList.ConstIterator* HandlerIteratorIncrement(HandlerList.ConstIterator* self)
    {
        if (!IteratorHasContainer((_Iterator_base_aux*)self))
        {
            _invalid_parameter_noinfo();
        }

        var container = IteratorGetContainer((_Iterator_base_aux*)self);
        if (*((int*)((nint)self + 4)) == *((int*)((nint)container + 20)))
        {
            _invalid_parameter_noinfo();
        }

        *((HandlerListNod._Node**)((nint)self + 4)) = *HandlerNodeNext(*((HandlerListNod._Node**)((nint)self + 4)));

        return self;
    }

    /// <summary>
    /// Comparing iterators of different containers, or one with no container, is reported through
    /// _invalid_parameter_noinfo. The result compares the node pointers at offset 4.
    /// </summary>
    unsafe internal static bool HandlerIteratorEqual(HandlerList.ConstIterator* self, HandlerList.ConstIterator* _Right)
    {
        if (!IteratorHasContainer((_Iterator_base_aux*)self) || !IteratorSameContainer((_Iterator_base_aux*)self, (_Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }

        return *((int*)((nint)self + 4)) == *((int*)((nint)_Right + 4));
    }

    unsafe internal static HandlerList.Iterator* HandlerIteratorInit(HandlerList.Iterator* self, HandlerListNod._Node* _Pnode, HandlerList* _Plist)
    {
        HandlerConstIteratorInit((HandlerList.ConstIterator*)self, _Pnode, _Plist);
        return self;
    }

    unsafe internal static EventHandler** HandlerIteratorValue(HandlerList.Iterator* self)
    {
        return HandlerIteratorDeref((HandlerList.ConstIterator*)self);
    }

    unsafe internal static HandlerList.Iterator* HandlerIteratorNext(HandlerList.Iterator* self)
    {
        HandlerIteratorIncrement((HandlerList.ConstIterator*)self);
        return self;
    }

    unsafe internal static bool MessageIteratorEqual(MessageList.ConstIterator* self, MessageList.ConstIterator* _Right)
    {
        if (!IteratorHasContainer((_Iterator_base_aux*)self) || !IteratorSameContainer((_Iterator_base_aux*)self, (_Iterator_base_aux*)_Right))
        {
            _invalid_parameter_noinfo();
        }

        return *((int*)((nint)self + 4)) == *((int*)((nint)_Right + 4));
    }

    unsafe internal static MessageList.Iterator* MessageIteratorInit(MessageList.Iterator* self, MessageListNod._Node* _Pnode, MessageList* _Plist)
    {
        MessageConstIteratorInit((MessageList.ConstIterator*)self, _Pnode, _Plist);
        return self;
    }

    unsafe internal static CbmBookmarkBase.Message** MessageIteratorValue(MessageList.Iterator* self)
    {
        CbmBookmarkBase.Message** retValue;
        retValue = MessageIteratorDeref((MessageList.ConstIterator*)self);
        return retValue;
    }

    unsafe internal static MessageList.Iterator* MessageIteratorNext(MessageList.Iterator* self)
    {
        MessageIteratorIncrement((MessageList.ConstIterator*)self);
        return self;
    }

    unsafe internal static void AuxContDeallocate(AuxContAllocator* self, _Aux_cont* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
        return;
    }

    /// <summary>
    /// Allocates _Count nodes through AllocateMessageNodes, passing 0 as the second argument.
    /// </summary>
    unsafe internal static MessageListNod._Node* MessageNodeAllocate(MessageNodeAllocator* self, uint _Count)
    {
        return AllocateMessageNodes(_Count, 0);
    }

    unsafe internal static void MessageNodePtrConstruct(MessageNodePtrAllocator* self, MessageListNod._Node** _Ptr, MessageListNod._Node** _Val)
    {
        ConstructMessageNodePtr(_Ptr, _Val);
        return;
    }

    unsafe internal static void MessageNodePtrDestroy(MessageNodePtrAllocator* self, MessageListNod._Node** _Ptr)
    {
        DestroyMessageNodePtr(_Ptr);
        return;
    }

    unsafe internal static HandlerListNod._Node* HandlerNodeAllocate(HandlerNodeAllocator* self, uint _Count)
    {
        return AllocateHandlerNodes(_Count, 0);
    }

    unsafe internal static void HandlerNodePtrConstruct(HandlerNodePtrAllocator* self, HandlerListNod._Node** _Ptr, HandlerListNod._Node** _Val)
    {
        ConstructHandlerNodePtr(_Ptr, _Val);
        return;
    }

    unsafe internal static void HandlerNodePtrDestroy(HandlerNodePtrAllocator* self, HandlerListNod._Node** _Ptr)
    {
        DestroyHandlerNodePtr(_Ptr);
        return;
    }

    /// <summary>
    /// Same order as DeviceConstIteratorInit: clear the container word, store the node at offset 4,
    /// report a null list, then adopt.
    /// </summary>
    unsafe internal static HandlerList.ConstIterator* HandlerConstIteratorInit(HandlerList.ConstIterator* self, HandlerListNod._Node* _Pnode, HandlerList* _Plist)
    {
        HandlerIteratorBaseInit((HandlerIteratorBase*)self);
        *((HandlerListNod._Node**)((nint)self + 4)) = _Pnode;

        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }

        IteratorBaseAdopt((_Iterator_base_aux*)self, (_Container_base_aux*)_Plist);

        return self;
    }

    unsafe internal static HandlerListNod._Node* HandlerIteratorNode(HandlerList.ConstIterator* self)
    {
        return *((HandlerListNod._Node**)((nint)self + 4));
    }

    unsafe internal static MessageList.ConstIterator* MessageConstIteratorInit(MessageList.ConstIterator* self, MessageListNod._Node* _Pnode, MessageList* _Plist)
    {
        MessageIteratorBaseInit((MessageIteratorBase*)self);
        *((MessageListNod._Node**)((nint)self + 4)) = _Pnode;

        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }

        IteratorBaseAdopt((_Iterator_base_aux*)self, (_Container_base_aux*)_Plist);
        return self;
    }

    unsafe internal static MessageListNod._Node* MessageIteratorNode(MessageList.ConstIterator* self)
    {
        return *((MessageListNod._Node**)((nint)self + 4));
    }

    unsafe internal static HandlerIteratorBase* HandlerIteratorBaseInit(HandlerIteratorBase* self)
    {
        HandlerIteratorAuxInit((HandlerIteratorAux*)self);
        return self;
    }

    unsafe internal static MessageIteratorBase* MessageIteratorBaseInit(MessageIteratorBase* self)
    {
        MessageIteratorAuxInit((MessageIteratorAux*)self);
        return self;
    }

    unsafe internal static HandlerIteratorAux* HandlerIteratorAuxInit(HandlerIteratorAux* self)
    {
        IteratorBaseClear((_Iterator_base_aux*)self);
        return self;
    }

    unsafe internal static MessageIteratorAux* MessageIteratorAuxInit(MessageIteratorAux* self)
    {
        IteratorBaseClear((_Iterator_base_aux*)self);
        return self;
    }

    unsafe internal static uint MessageListMaxSize(MessageList* self)
    {
        return MessageAllocatorMaxSize((MessageAllocator*)((nint)self + 16));
    }

    unsafe internal static void MessageAllocatorConstruct(MessageAllocator* self, CbmBookmarkBase.Message** _Ptr, CbmBookmarkBase.Message** _Val)
    {
        ConstructMessagePtr(_Ptr, _Val);
        return;
    }

    unsafe internal static uint HandlerListMaxSize(HandlerList* self)
    {
        return HandlerAllocatorMaxSize((HandlerAllocator*)((nint)self + 16));
    }

    unsafe internal static void HandlerAllocatorConstruct(HandlerAllocator* self, EventHandler** _Ptr, EventHandler** _Val)
    {
        ConstructHandlerPtr(_Ptr, _Val);
        return;
    }

    /// <summary>
    /// The constant is nonzero, so 1073741823 is always returned; HandlerAllocatorMaxSize does the
    /// same.
    /// </summary>
    unsafe internal static uint MessageAllocatorMaxSize(MessageAllocator* self)
    {
        uint temp = 1073741823U;
        uint temp2;
        if (0U < temp)
        {
            temp2 = temp;
        }
        else
        {
            temp2 = 1;
        }

        return temp2;
    }

    unsafe internal static uint HandlerAllocatorMaxSize(HandlerAllocator* self)
    {
        uint temp = 1073741823U;
        uint temp2;
        if (0U < temp)
        {
            temp2 = temp;
        }
        else
        {
            temp2 = 1;
        }

        return temp2;
    }

    unsafe internal static _Aux_cont* AuxContAllocate(AuxContAllocator* self, uint _Count)
    {
        return AllocateAuxConts(_Count, 0);
    }

    unsafe internal static void DestroyMessageNodeValue(MessageListNod._Node* _Ptr)
    {
        return;
    }

    unsafe internal static void DestroyHandlerNodeValue(HandlerListNod._Node* _Ptr)
    {
        return;
    }

    /// <summary>
    /// Rebinding returns the target unchanged, since these stateless allocators need no conversion.
    /// </summary>
    unsafe internal static MessageNodePtrAllocator* RebindMessageNodePtrAllocator(MessageNodePtrAllocator* target, MessageAllocator* source)
    {
        return target;
    }

    /// <summary>
    /// Same placement copy of one 32-bit word as ConstructDeviceNodePtr.
    /// </summary>
    unsafe internal static void ConstructMessageNodePtr(MessageListNod._Node** _Ptr, MessageListNod._Node** _Val)
    {
        MessageListNod._Node** temp;

        var _Where = (void*)_Ptr;
        temp = (MessageListNod._Node**)@new(4, _Where);

        if (temp != null)
        {
            *((int*)temp) = *((int*)_Val);
        }
    }

    unsafe internal static void DestroyMessageNodePtr(MessageListNod._Node** _Ptr)
    {
        return;
    }

    unsafe internal static HandlerNodePtrAllocator* RebindHandlerNodePtrAllocator(HandlerNodePtrAllocator* target, HandlerAllocator* source)
    {
        return target;
    }

    unsafe internal static void ConstructHandlerNodePtr(HandlerListNod._Node** _Ptr, HandlerListNod._Node** _Val)
    {
        HandlerListNod._Node** temp;

        var _Where = (void*)_Ptr;
        temp = (HandlerListNod._Node**)@new(4, _Where);

        if (temp != null)
        {
            *((int*)temp) = *((int*)_Val);
        }
    }

    unsafe internal static void DestroyHandlerNodePtr(HandlerListNod._Node** _Ptr)
    {
        return;
    }

    unsafe internal static MessageNodeAllocator* RebindMessageNodeAllocator(MessageNodeAllocator* target, MessageAllocator* source)
    {
        return target;
    }

    unsafe internal static void ConstructMessagePtr(CbmBookmarkBase.Message** _Ptr, CbmBookmarkBase.Message** _Val)
    {
        CbmBookmarkBase.Message** temp;

        var _Where = (void*)_Ptr;
        temp = (CbmBookmarkBase.Message**)@new(4, _Where);

        if (temp != null)
        {
            *((int*)temp) = *((int*)_Val);
        }
    }

    unsafe internal static HandlerNodeAllocator* RebindHandlerNodeAllocator(HandlerNodeAllocator* target, HandlerAllocator* source)
    {
        return target;
    }

    unsafe internal static void ConstructHandlerPtr(EventHandler** _Ptr, EventHandler** _Val)
    {
        EventHandler** temp;

        var _Where = (void*)_Ptr;
        temp = (EventHandler**)@new(4, _Where);

        if (temp != null)
        {
            *((int*)temp) = *((int*)_Val);
        }
    }

    unsafe internal static AuxContAllocator* RebindMessageAuxAllocator(AuxContAllocator* target, MessageAllocator* source)
    {
        return target;
    }

    unsafe internal static AuxContAllocator* RebindHandlerAuxAllocator(AuxContAllocator* target, HandlerAllocator* source)
    {
        return target;
    }

    /// <summary>
    /// Stores the current tick count at offset 16 as a 64-bit value. MessageGetAge subtracts it
    /// from a later count.
    /// </summary>
    unsafe internal static void MessageStampTime(CbmBookmarkBase.Message* self)
    {
        *((long*)((nint)self + 16)) = (Int64)QSR_GetTickCount();
    }

    /// <summary>
    /// Site-down and bookmark events hold nothing extra, so their cleanup does nothing.
    /// </summary>
    unsafe internal static void SiteDownEventCleanup(CbmEventSiteDown* self)
    {
        return;
    }

    unsafe internal static void BookmarkEventCleanup(CbmEventBookmark* self)
    {
        return;
    }

    /// <summary>
    /// Dispatches only when the owner pointer at offset 8 is set, passing the result at 24 and the
    /// context ID at 12 to OnInitializeCompleted on that owner. The terminate and ping messages
    /// below follow the same pattern, with ping adding DSP number 0.
    /// </summary>
    unsafe internal static void InitializeMessageExecute(CbmMsgInitialize* self)
    {
        if (*((int*)((nint)self + 8)) != 0)
        {
            OnInitializeCompleted(*((CbmBookmarkBase**)((nint)self + 8)), (e_QSR_RESULT)(*((int*)((nint)self + 24))), (uint)(*((int*)((nint)self + 12))));
        }
    }

    /// <summary>
    /// Terminate, ping and site-down messages all release through the shared MessageRelease.
    /// </summary>
    unsafe internal static void TerminateMessageRelease(CbmMsgTerminate* self)
    {
        MessageRelease((CbmBookmarkBase.Message*)self);
    }

    unsafe internal static void TerminateMessageExecute(CbmMsgTerminate* self)
    {
        if (*((int*)((nint)self + 8)) != 0)
        {
            OnTerminateCompleted(*((CbmBookmarkBase**)((nint)self + 8)), (e_QSR_RESULT)(*((int*)((nint)self + 24))), (uint)(*((int*)((nint)self + 12))));
        }
    }

    unsafe internal static void PingMessageRelease(CbmMsgPing* self)
    {
        MessageRelease((CbmBookmarkBase.Message*)self);
    }

    unsafe internal static void PingMessageExecute(CbmMsgPing* self)
    {
        if (*((int*)((nint)self + 8)) != 0)
        {
            OnPingCompleted(*((CbmBookmarkBase**)((nint)self + 8)), (e_QSR_RESULT)(*((int*)((nint)self + 24))), (uint)(*((int*)((nint)self + 12))), 0u);
        }
    }

    unsafe internal static void SiteDownEventRelease(CbmEventSiteDown* self)
    {
        MessageRelease((CbmBookmarkBase.Message*)self);
    }

    /// <summary>
    /// A site-down event does nothing when executed.
    /// </summary>
    unsafe internal static void SiteDownEventExecute(CbmEventSiteDown* self)
    {
        return;
    }

    /// <summary>
    /// Copies a name into a 256-byte buffer with strcpy_s and returns its result code, which is 0
    /// on success.
    /// </summary>
    unsafe internal static int CopyName(NameBuffer* _Dest, sbyte* _Source)
    {
        return strcpy_s((sbyte*)_Dest, 256u, _Source);
    }

    /// <summary>
    /// The handle is the bookmark object itself, so it is cast back. A null handle gives
    /// QSR_RESULT_INVALID_PARAMETER without calling Terminate.
    /// </summary>
    unsafe internal static e_QSR_RESULT BM_Terminate(s_QSR_InternalDll* hBM, uint nContextID)
    {
        var lpBM = (CbmBookmarkBase*)hBM;
        e_QSR_RESULT result;

        if (lpBM == null)
        {
            result = e_QSR_RESULT.QSR_RESULT_INVALID_PARAMETER;
        }
        else
        {
            result = Terminate(lpBM, nContextID);
        }

        return result;
    }

    /// <summary>
    /// Same null-handle check before UpdateListOfSites; paSites and nSites are passed through
    /// unchanged.
    /// </summary>
    unsafe internal static e_QSR_RESULT BM_UpdateListOfSites(s_QSR_InternalDll* hBM, s_SiteEx* paSites, int nSites)
    {
        var lpBM = (CbmBookmarkBase*)hBM;
        e_QSR_RESULT result;

        if (lpBM == null)
        {
            result = e_QSR_RESULT.QSR_RESULT_INVALID_PARAMETER;
        }
        else
        {
            result = UpdateListOfSites(lpBM, paSites, nSites);
        }

        return result;
    }
}
