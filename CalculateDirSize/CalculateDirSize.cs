/*
 * Prints the total byte size of the directory named by the first argument, subdirectories
 * included, or a German prompt when no argument is given.
 */
using System;
using System.IO;

public class CalculateDirSize
{
    private static void Main(string[] args)
    {
        if (args.Length == 0)
            Console.WriteLine("Bitte geben Sie einen Verzeichnispfad an.");
        else
        {
            DirectoryInfo di = new DirectoryInfo(args[0]);
            Console.WriteLine("Gesamtgröße: " + FileSystemUtil.CalculateDirectorySize
                              (di, true).ToString() + " Bytes.");
            // Keeps the console open until Enter is pressed.
            Console.ReadLine();
        }
    }
}
