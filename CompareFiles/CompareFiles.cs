using System;
using System.IO;
using System.Security.Cryptography;

public class CompareFiles
{
    static void Main(string[] args)
    {
        // Exactly two file paths are required; any other count only prints the usage line.
        if (args.Length != 2) {
            Console.WriteLine("Verwendung:  CompareFiles [Dateiname1] [Dateiname2]");
        } else {
            Console.WriteLine("Vergleiche " + args[0] + " und " + args[1]);

            // One hasher serves both files, since each ComputeHash call hashes a whole stream on
            // its own.
            HashAlgorithm sha = HashAlgorithm.Create();
            FileStream stream = new FileStream(args[0], FileMode.Open, FileAccess.Read);
            byte[] hash = sha.ComputeHash(stream);
            stream.Close();
            FileStream stream2 = new FileStream(args[1], FileMode.Open, FileAccess.Read);
            byte[] hash2 = sha.ComputeHash(stream2);
            stream2.Close();

            // Matching hex strings of the two digests are taken to mean identical file contents.
            if (BitConverter.ToString(hash) == BitConverter.ToString(hash2))
                Console.WriteLine("Dateien stimmen überein.");
            else
                Console.WriteLine("Keine Übereinstimmung.");

            // Waits for Enter before exiting.
            Console.ReadLine();
        }
    }
}
