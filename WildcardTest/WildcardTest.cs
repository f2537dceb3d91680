using System;
using System.IO;

public class WildcardTest
{
    static void Main(string[] args)
    {
        // wenn nicht genug Argument angegeben wurden, Anleitung ausgeben
        if (args.Length < 2)
            Console.WriteLine("Verwendung:  WildcardTest [Verzeichnis] [Filterausdruck]");
        else
        {
            // die Argumente übergeben
            DirectoryInfo di = new DirectoryInfo(args[0]);
            // GetFiles searches only the top folder, not subfolders; no match yields an empty
            // array, while a missing folder throws DirectoryNotFoundException, which nothing here
            // catches.
            FileInfo[] fileArray = di.GetFiles(args[1]);
            foreach (FileInfo fi in fileArray)
            {
                // Für jeden Eintrag, Name und Größe ausgeben
                Console.Write("Name: " + fi.Name + "  ");
                Console.WriteLine("Größe: " + fi.Length.ToString());
            }
            // Keeps the console window open until Enter is pressed.
            Console.ReadLine();
        }
    }
}
