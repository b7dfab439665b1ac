using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The module's STL containers as 32-bit layouts: Module1 reaches them by byte offset.
// A list (bd, cy, f) is 28 bytes: +0 its _Aux_cont*, +4..+16 empty allocators, +20 the head
// sentinel, +24 the size. A node holds next at +0, prev at +4 and the value from +8. An iterator
// holds the _Aux_cont* at +0 and its node at +4.
namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct _Aux_cont { }

    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct _Container_base_aux { }

    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct _Iterator_base_aux { }
}

namespace a
{
    /// <summary>The message queue: +4 the message list (bd), +32 the lock event.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 36), NativeCppClass]
    internal struct bb { }

    /// <summary>The root that holds the ZalledorService's GCHandle.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct bc { }

    /// <summary>The list of messages.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
    internal struct bd
    {
        [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
        internal struct cw { }

        [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
        internal struct cx { }
    }

    [StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
    internal struct be { }

    [StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
    internal struct bf { }

    [StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
    internal struct bg
    {
        [StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
        internal struct _Node { }
    }

    [StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
    internal struct bh { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct bi { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct bj { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct bk { }

    /// <summary>The list of event handlers.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
    internal struct cy
    {
        [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
        internal struct cz { }

        [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
        internal struct da { }
    }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct db { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct dc { }

    [StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
    internal struct dd { }

    [StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
    internal struct de { }

    [StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
    internal struct df
    {
        [StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass]
        internal struct _Node { }
    }

    [StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
    internal struct dg { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct dh { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct di { }

    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct dj { }

    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct dk { }

    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct dl { }

    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct dm { }

    [StructLayout(LayoutKind.Sequential, Size = 256), NativeCppClass]
    internal struct dn { }

    /// <summary>The list of device infos.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
    internal struct f
    {
        [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
        internal struct g { }

        [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass]
        internal struct h { }
    }

    [StructLayout(LayoutKind.Sequential, Size = 28), NativeCppClass]
    internal struct k
    {
        [StructLayout(LayoutKind.Sequential, Size = 540), NativeCppClass]
        internal struct _Node { }
    }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct l { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct q { }

    [StructLayout(LayoutKind.Sequential, Size = 1), NativeCppClass]
    internal struct r { }

    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct s { }

    [StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass]
    internal struct u { }
}
