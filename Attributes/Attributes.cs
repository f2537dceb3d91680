/*
 * Prints the attributes of data.txt, then compares an exact-equality check with a bitwise mask
 * check for the read-only flag.
 */
using System;
using System.IO;

public class Attributes
{
  private static void Main()
  {
    FileInfo fi = new FileInfo("data.txt");
    Console.WriteLine(fi.Attributes.ToString());

    // Equality holds only when ReadOnly is the sole flag set, so ReadOnly plus Archive fails here.
    if (fi.Attributes == FileAttributes.ReadOnly)
      Console.WriteLine("Datei ist schreibgeschützt (falscher Test).");

    // The AND keeps just the ReadOnly bit, so other set flags don't affect the result.
    if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
      Console.WriteLine("Datei ist schreibgeschützt (richtigerTest).");

    Console.ReadLine();
  }
}
