using System;
using System.IO;

public class RelativeDirTest
{
   static void Main()
   {
      Console.WriteLine("Verwendetes Verzeichnis: " 
         + Directory.GetCurrentDirectory());
      // Resolves against the current directory printed above; the file need not exist.
      Console.WriteLine("Der relative Pfad 'file.txt' wird automatisch zu: '" 
         + Path.GetFullPath("file.txt") + "'");
 
      Console.WriteLine();
 
      Console.WriteLine("Aktuelles Verzeichnis wechseln. Aktuelles Verzeichnis ist nun c:\\");
      // Process-wide change: each later relative path, like the next GetFullPath, now resolves
      // against c:\.
      Directory.SetCurrentDirectory("c:\\");
 
      Console.WriteLine("Der relative Pfad 'file.txt' wird nun automatisch zu: '" 
         + Path.GetFullPath("file.txt") + "'");

      // Waits for Enter so the output stays visible.
      Console.ReadLine();
   }
}
