/*
 * Runs DisplayMessage on a second thread that prints five timestamped lines one second apart,
 * while Main waits up to three seconds and reports a timeout if it is still running.
 */
using System;
using System.Threading;
public class ThreadFinishExample
{
   private static void DisplayMessage() 
   {
      for (int ctr = 0; ctr <= 4; ctr++)
      {
         Console.WriteLine("{0} : Zweiter Thread", DateTime.Now.ToString("HH:mm:ss.ffff"));
         Thread.Sleep(1000);
      }   
   }             

   public static void Main()
   {
      ThreadStart firstThreadStart = new ThreadStart(DisplayMessage);
      Thread firstThread = new Thread(firstThreadStart);
      Console.WriteLine("{0} : Starten des zweiten Threads.", DateTime.Now.ToString("HH:mm:ss.ffff")); 
      firstThread.Start();
      // Five one-second iterations outlast 3000 ms, so Join returns false; the thread is not
      // stopped and keeps printing.
      if (! firstThread.Join(3000))
         Console.WriteLine("{0} : Timeout erreicht !!", DateTime.Now.ToString("HH:mm:ss.ffff"));
      Console.WriteLine("Hauptmethode abgeschlossen. Drücken Sie Return.");
      Console.ReadLine();   
   }
}
