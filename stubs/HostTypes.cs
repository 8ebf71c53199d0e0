// Stands in for the host program's types that the plug-in uses, written from how it calls them.
namespace WriteLogShortcutHelper
{
public abstract class ShortcutHelper
{
    public abstract int ShortcutCount { get; }
    public abstract string this[int which] { get; }
    public abstract void InvokeShortcut(int which, WriteLogClrTypes.IWriteL wl);
}
}

namespace WriteLogClrTypes
{
public interface IWriteL
{
    object GetCurrentEntry();
    void InvokeKeyboardCommand(string command);
}

public interface ISingleEntry
{
    void GetLogFrequency(ref short mode, ref double rxFreq, ref double txFreq, ref short split);
    void SetLogFrequencyEx(short mode, double rxFreq, double txFreq, short split);
}
}
