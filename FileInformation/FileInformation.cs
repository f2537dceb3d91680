/*
 * Prints console metadata for the file named by the first command-line argument, then for the
 * directory that contains it. Main builds one FileInfo from args[0] and prints timestamps, size
 * and attributes only if the file existed. It then takes FileInfo.Directory and prints the same
 * kind of data, plus a file count. Further arguments are ignored.
 */
using System;
using System.IO;

public class FileInformation
{
    static void Main(string[] args)
    {
        // Ist der Parameter vorhanden?
        if (args.Length == 0)
            // Wenn kein Parameter vorhanden ist, melden.
            Console.WriteLine("Bitte geben Sie einen Dateinamen an.");
        else
        {
            // Den Dateinamen lokalisieren.
            FileInfo FI = new FileInfo(args[0]);
            // Name is only the last path segment, so "C:\temp\a.txt" prints "a.txt".
            Console.WriteLine("Überprüfe Datei: " + FI.Name);
            // Achtung - Exists gilt nur für den Zeitpunkt der
            // Erstellung der Instanz.
            Console.WriteLine("Datei ist vorhanden: " + FI.Exists);
            if (FI.Exists)
            {
                // Zeigt die Informationen der vorhandenen Datei.
                Console.Write("Datei erstellt am: ");
                Console.WriteLine(FI.CreationTime);
                Console.Write("Datei zuletzt aktualisiert am: ");
                Console.WriteLine(FI.LastWriteTime);
                Console.Write("Letzter Zugriff auf Datei am: ");
                Console.WriteLine(FI.LastAccessTime);
                Console.Write("Dateigröße (Bytes): ");
                // Length throws for a missing file, which the Exists check above avoids.
                Console.WriteLine(FI.Length);
                Console.Write("Dateiattribute: ");
                Console.WriteLine(FI.Attributes);
            }
            Console.WriteLine();
            // Dem Verzeichnis auf den Grund gehen.
            DirectoryInfo di = FI.Directory;
            Console.WriteLine("Überprüfe Verzeichnis: " + di.Name);
            // Parent is null for a root such as "C:\", so an empty name is printed instead.
            Console.WriteLine("In Verzeichnis: " + (di.Parent != null ? di.Parent.Name : ""));
            Console.Write("Verzeichnis ist vorhanden: ");
            Console.WriteLine(di.Exists);
            if (di.Exists)
            {
                // Zeigt die Informationen des Unterverzeichnisses.
                Console.Write("Verzeichnis erstellt am: ");
                Console.WriteLine(di.CreationTime);
                Console.Write("Verzeichnis zuletzt aktualisiert am: ");
                Console.WriteLine(di.LastWriteTime);
                Console.Write("Letzter Zugriff auf Verzeichnis am: ");
                Console.WriteLine(di.LastAccessTime);
                Console.Write("Verzeichnisattribute: ");
                Console.WriteLine(di.Attributes);
                // GetFiles counts only files directly in this directory, not those in
                // subdirectories.
                Console.WriteLine("Verzeichnis enthält: " + di.GetFiles().Length + " Dateien");
            }
            // Holds the console open until Enter is pressed, but only when an argument was given.
            Console.ReadLine();
        }
    }
}
