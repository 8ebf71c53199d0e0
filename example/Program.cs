using System;
using WriteLogSplitCommands;
using WriteLogStandIn;

namespace Example
{
class Program
{
    static void Main(string[] args)
    {
        ShortcutProcessor processor = new ShortcutProcessor();
        Host host = new Host();

        for (int which = 0; which < processor.ShortcutCount; which++)
        {
            Console.WriteLine("{0}: {1}", which, processor[which]);
        }

        foreach (string arg in args)
        {
            if (arg.Contains("."))
            {
                // An argument with a dot sets frequencies, so "14025.0/14030.5" gives RX 14025.0,
                // TX 14030.5 and split 1, which is the slash count.
                string[] freqs = arg.Split('/');
                host.Entry.SetLogFrequencyEx(host.Entry.Mode, double.Parse(freqs[0]),
                    double.Parse(freqs[freqs.Length - 1]), (short)(freqs.Length - 1));
            }
            else
            {
                processor.InvokeShortcut(int.Parse(arg), host);
            }
            Console.WriteLine("{0}: RX {1} TX {2} split {3}", arg, host.Entry.RxFreq, host.Entry.TxFreq,
                host.Entry.Split);
        }
    }
}
}
