using System;
using System.Diagnostics;
using WriteLogSplitCommands;
using WriteLogStandIn;
using Xunit;

public class ShortcutProcessorTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test starts with a fresh processor and no
    /// recorded commands.
    /// </summary>
    ShortcutProcessor processor = new ShortcutProcessor();
    Host host = new Host();

    [Fact]
    public void ListsElevenShortcuts()
    {
        Assert.Equal(11, processor.ShortcutCount);
        Assert.Equal("Save TX freq", processor[0]);
        Assert.Equal("Split msg 10", processor[10]);
    }

    [Fact]
    public void SaveKeepsTheFrequenciesOfThatMoment()
    {
        host.Entry.SetLogFrequencyEx(1, 14025.0, 14030.5, 1);
        processor.InvokeShortcut(0, host);
        // The entry moves to another frequency before shortcut 1 restores the saved TX of 14030.5.
        host.Entry.SetLogFrequencyEx(1, 7010.0, 7010.0, 0);
        processor.InvokeShortcut(1, host);
        Assert.Equal(14030.5, host.Entry.TxFreq);
    }

    [Fact]
    public void SplitMessageKeepsModeAndRxAppliesSavedTxWaitsThenSends()
    {
        host.Entry.SetLogFrequencyEx(1, 14025.0, 14030.5, 1);
        processor.InvokeShortcut(0, host);
        host.Entry.SetLogFrequencyEx(2, 14026.1, 14026.1, 0);
        Stopwatch watch = Stopwatch.StartNew();
        // Shortcut 3 keeps the current mode 2 and RX 14026.1, sets the saved TX with split 1, and
        // sends Message03 after at least 100 ms.
        processor.InvokeShortcut(3, host);
        Assert.True(watch.ElapsedMilliseconds >= 100);
        Assert.Equal(2, host.Entry.Mode);
        Assert.Equal(14026.1, host.Entry.RxFreq);
        Assert.Equal(14030.5, host.Entry.TxFreq);
        Assert.Equal(1, host.Entry.Split);
        Assert.Equal(new[] { "Message03" }, host.Commands);
    }

    [Fact]
    public void IndexOutOfRangeThrows()
    {
        Assert.Throws<IndexOutOfRangeException>(() => processor[11]);
        Assert.Throws<IndexOutOfRangeException>(() => processor.InvokeShortcut(-1, host));
    }

    [Fact]
    public void SplitMessageBeforeAnySaveDoesNothing()
    {
        host.Entry.SetLogFrequencyEx(1, 14025.0, 14025.0, 0);
        processor.InvokeShortcut(5, host);
        Assert.Equal(14025.0, host.Entry.TxFreq);
        Assert.Empty(host.Commands);
    }
}
