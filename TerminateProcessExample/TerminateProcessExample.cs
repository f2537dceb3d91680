/*
 * Starts Notepad, waits five seconds, then asks it to close through its main window, and kills the
 * process if that request fails or Notepad is still running two seconds later.
 */
using System;
using System.Diagnostics;
using System.Threading;

public class TerminateProcessExample
{
    public static void Main()
    {
        Process myProcess = Process.Start("notepad.exe");
        using (myProcess)
        {
            Console.WriteLine("Für 5 Sekunden warten, bevor notepad.exe beendet wird.");
            Thread.Sleep(5000);
            Console.WriteLine("Notepad mit CloseMainWindow beenden.");
            // False means the close request could not be posted, for example because there is no
            // main window; true only means it was sent, not that Notepad has exited.
            if (!myProcess.CloseMainWindow())
            {
                Console.WriteLine("CloseMainWindow hat 'false' zurückgeliefert -  Notepad-Task wird abgeschossen.");
                myProcess.Kill();
            }
            else if (!myProcess.WaitForExit(2000))
            {
                // Reached when Notepad is still running after the two-second wait.
                Console.WriteLine("CloseMainWindow ist fehlgeschlagen - Notepad-Task wird abgeschossen.");
                myProcess.Kill();
            }
        }
        Console.WriteLine("Hauptmethode beendet. Drücken Sie Return.");
        Console.ReadLine();
    }
}
