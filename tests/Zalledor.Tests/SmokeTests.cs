using System;
using Xunit;

public unsafe class SmokeTests
{
    [Fact]
    public void Sizes()
    {
        Assert.Equal(4, IntPtr.Size);
        Assert.Equal(532, sizeof(s_QS_DeviceInfo));
        Assert.Equal(1284, sizeof(s_QS_BookmarkHeader));
        s_QS_Time t;
        Module1.MillisecsToQS_Time(1234567ul, &t);
        Assert.Equal(1234u, t.m_Seconds);
        Assert.Equal(1234567ul, Module1.QS_TimeToMillisecs(&t));
        var p = Module1.@new(16);
        Module1.memset(p, 1, 16);
        Module1.delete(p);
    }
}
