/*
 * Declares empty value types that stand for native C++ objects, so that managed code can hold
 * pointers to them and pass them along. None of them has a field. Each carries only its byte size
 * through StructLayout, and NativeCppClass marks it as an unmanaged type. Because their contents
 * are read and written at fixed byte offsets, every Size must match the native object. A wrong
 * size shifts each offset that follows it in any object that embeds it. The message, handler and
 * device lists each come with a container, node, iterator and allocator type of the same shape,
 * and differ only in node size.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The module's STL containers as 32-bit layouts: Module1 reaches them by byte offset.
// A list (MessageList, HandlerList, DeviceList) is 28 bytes: +0 its _Aux_cont*, +4..+16 empty
// allocators, +20 the head sentinel, +24 the size. A node holds next at +0, prev at +4 and the value
// from +8. An iterator holds the _Aux_cont* at +0 and its node at +4.
namespace std
{
    /// <summary>
    /// One 32-bit word; the pointer at +0 of each list and of each iterator refers to one of these.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct _Aux_cont { }

    /// <summary>
    /// One 32-bit word, like _Aux_cont.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct _Container_base_aux { }

    /// <summary>
    /// One 32-bit word, like _Aux_cont.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct _Iterator_base_aux { }

    /// <summary>std::string, which Module1 reaches through StringAssign and StringDestroy.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
    internal struct basic_string { }
}

/// <summary>The message queue: +4 the message list, +32 the lock event.</summary>
[StructLayout(LayoutKind.Sequential, Size = 36), NativeCppClass]
internal struct MessageQueue { }

/// <summary>The root that holds the ZalledorService's GCHandle.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct ServiceRoot { }

/// <summary>The list of messages.</summary>
[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct MessageList
{
    /// <summary>
    /// Eight bytes, two 32-bit words: the _Aux_cont* at +0 and the node at +4.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct ConstIterator { }

    /// <summary>
    /// Same two words as ConstIterator; the two differ only in what the native code lets them
    /// change.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct Iterator { }
}

/// <summary>
/// The same 28 bytes as MessageList, so the list adds no bytes to this layer; the offsets listed
/// above hold for either view.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct MessageListBase { }

/// <summary>
/// Again 28 bytes, the same object seen as another layer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct MessageListVal { }

[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct MessageListNod
{
    /// <summary>
    /// Twelve bytes: next at +0 and prev at +4 leave one 32-bit word from +8 for each message, so a
    /// node holds a word such as a pointer rather than the message itself.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
    internal struct _Node { }
}

/// <summary>
/// Again 28 bytes, the same object seen as another layer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct MessageListAux { }

/// <summary>
/// An empty C++ class takes one byte on its own. Inside a list, four such allocators fill the
/// 4-byte slots at +4, +8, +12 and +16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
internal struct AuxContAllocator { }

[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
internal struct MessageNodeAllocator { }

[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
internal struct MessageNodePtrAllocator { }

/// <summary>The list of event handlers.</summary>
[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct HandlerList
{
    /// <summary>
    /// Eight bytes, the same two words as a MessageList iterator.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct ConstIterator { }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct Iterator { }
}

[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
internal struct MessageAllocator { }

[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
internal struct HandlerAllocator { }

/// <summary>
/// The same 28 bytes as HandlerList, like the message list's layers.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct HandlerListBase { }

[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct HandlerListVal { }

[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct HandlerListNod
{
    /// <summary>
    /// Twelve bytes, so each handler, like each message, is one 32-bit word at +8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
    internal struct _Node { }
}

[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct HandlerListAux { }

/// <summary>
/// One byte alone, padded to a 4-byte slot inside HandlerList.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
internal struct HandlerNodeAllocator { }

[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
internal struct HandlerNodePtrAllocator { }

/// <summary>
/// The first word of an iterator, the _Aux_cont* at +0; the node word at +4 makes up the 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct HandlerIteratorBase { }

/// <summary>
/// Same 4-byte word for message iterators.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct MessageIteratorBase { }

/// <summary>
/// Four bytes, the same size as _Iterator_base_aux.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct HandlerIteratorAux { }

[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct MessageIteratorAux { }

/// <summary>
/// A fixed buffer of 256 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 256), NativeCppClass]
internal struct NameBuffer { }

/// <summary>The list of device infos.</summary>
[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct DeviceList
{
    /// <summary>
    /// Eight bytes, the same two words as the other list iterators.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct ConstIterator { }

    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
    internal struct Iterator { }
}

/// <summary>
/// The same 28-byte list layout, with the device node below.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
internal struct DeviceListNod
{
    /// <summary>
    /// 540 bytes: after next and prev at +0 and +4, each device info takes the 532 bytes from +8,
    /// stored in the node itself.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 540), NativeCppClass]
    internal struct _Node { }
}

/// <summary>
/// One byte alone, padded to a 4-byte slot inside DeviceList.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
internal struct DeviceAllocator { }

[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
internal struct DeviceNodeAllocator { }

[StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
internal struct DeviceNodePtrAllocator { }

/// <summary>
/// The _Aux_cont* word at +0 of a device iterator.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct DeviceIteratorBase { }

/// <summary>
/// Four bytes, the same size as _Iterator_base_aux.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
internal struct DeviceIteratorAux { }
