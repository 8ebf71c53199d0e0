/*
 * Offers eleven named shortcut commands to the host through ShortcutHelper. Command 0 stores the
 * current entry's mode, frequencies and split flag in fields. Commands 1 to 10 apply that stored
 * transmit frequency and split to the current entry, pause, then send the matching numbered
 * message command.
 */
using System;
using System.Windows.Forms;
using WriteLogShortcutHelper;
using WriteLogClrTypes;


namespace WriteLogSplitCommands
{
public class ShortcutProcessor : ShortcutHelper
{
    /// <summary>
    /// An entry's index is the command number InvokeShortcut receives, and the array length sets
    /// ShortcutCount.
    /// </summary>
    string[] CommandNames = {"Save TX freq",
    "Split msg 01",
    "Split msg 02",
    "Split msg 03",
    "Split msg 04",
    "Split msg 05",
    "Split msg 06",
    "Split msg 07",
    "Split msg 08",
    "Split msg 09",
    "Split msg 10"};

   short m_mode;
   double m_rxFreq;
   double m_txFreq;
   short m_split;

   public override int ShortcutCount
   {
       get
       {
           return CommandNames.Length;
       }
   }

   public override string this[int which]
   {
       get
       {
           if(which < 0 || which >= CommandNames.Length)
           {
               throw new IndexOutOfRangeException();
           }
           return CommandNames[which];
       }
   }

    public override void InvokeShortcut(int which, IWriteL wl)
    {
        if(which < 0 || which >= CommandNames.Length)
        {
            throw new IndexOutOfRangeException();
        }

        ISingleEntry entry = wl.GetCurrentEntry() as ISingleEntry;

        short mode;
        double rxFreq;
        double txFreq;
        short split;

        switch (which)
        {
            case 0:
                entry.GetLogFrequency(ref m_mode, ref m_rxFreq, ref m_txFreq, ref m_split);
                break;
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:

                // Fields start at zero, so a split command does nothing until command 0 has saved
                // a nonzero transmit frequency.
                if (m_txFreq == 0)
                {
                    break;
                }

                mode = 0;
                rxFreq = 0;
                txFreq = 0;
                split = 0;

                entry.GetLogFrequency(ref mode, ref rxFreq, ref txFreq, ref split);
                // Keeps the entry's current mode and receive frequency and changes only the
                // transmit frequency and split.
                entry.SetLogFrequencyEx(mode, rxFreq, m_txFreq, m_split);

                int delay = 100;  // millisecond delay to allow radio to change frequency

                DateTime end = DateTime.Now.AddMilliseconds(delay);

                // Pumps window messages during the wait so the interface keeps responding.
                while (DateTime.Now < end)
                {
                    Application.DoEvents();
                }

                // For example, which 3 formats as "Message03".
                wl.InvokeKeyboardCommand(String.Format("Message{0:00}", which));

                break;
        }
    }
}
}
