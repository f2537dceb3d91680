using System;
using System.Diagnostics;

/// <summary>
/// Creating the event source needs administrator rights.
/// </summary>
public class EventLogExample
{
    public static void Main()
    {
        //The source is registered and associated to the Log
        if (!EventLog .SourceExists("EventLogExample"))
            EventLog.CreateEventSource("EventLogExample", "Application");
        //The Message is written to the registered Log
        EventLog .WriteEntry("EventLogExample", "Ein einfaches Testereignis."
        , EventLogEntryType.Information, 1, 0, new byte[] { 10, 55, 200 });
        // The entry has already been written by this point; reading a line only keeps the console
        // window open until Enter is pressed.
        Console.WriteLine("Main-Methode beendet. Drücken Sie Enter.");
        Console.ReadLine();
    }
}
