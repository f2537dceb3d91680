/*
 * Creates a temporary file, prints its path, opens and closes it, deletes it, then waits for
 * Enter.
 */
using System;
using System.IO;

public class TemporaryFile
{
  static void Main()
  {
    string tmpDateiname;
    tmpDateiname = Path.GetTempFileName();
    Console.WriteLine("Temporäre Datei: " + tmpDateiname);
    // FileMode.Open succeeds because GetTempFileName already created the empty file on disk.
    FileStream tmp = new FileStream(tmpDateiname, FileMode.Open);
    tmp.Close();
    File.Delete(tmpDateiname);
    Console.ReadLine();
  }
}
