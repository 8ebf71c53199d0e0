// Stands in for the host program's side: its current entry and the keyboard commands it is sent.
using System;
using System.Collections.Generic;
using WriteLogClrTypes;

namespace WriteLogStandIn
{
public class Entry : ISingleEntry
{
    public short Mode;
    public double RxFreq;
    public double TxFreq;
    public short Split;

    public void GetLogFrequency(ref short mode, ref double rxFreq, ref double txFreq, ref short split)
    {
        mode = Mode;
        rxFreq = RxFreq;
        txFreq = TxFreq;
        split = Split;
    }

    public void SetLogFrequencyEx(short mode, double rxFreq, double txFreq, short split)
    {
        Mode = mode;
        RxFreq = rxFreq;
        TxFreq = txFreq;
        Split = split;
    }
}

public class Host : IWriteL
{
    public Entry Entry = new Entry();
    public List<string> Commands = new List<string>();

    public object GetCurrentEntry()
    {
        return Entry;
    }

    public void InvokeKeyboardCommand(string command)
    {
        Commands.Add(command);
        Console.WriteLine("Keyboard command: " + command);
    }
}
}
