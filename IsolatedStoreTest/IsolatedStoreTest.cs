using System;
using System.IO;
using System.IO.IsolatedStorage;
public class IsolatedStoreTest {
    static void Main() {
// Lokalen isolierten Speicher holen
IsolatedStorageFile ISFile =
    IsolatedStorageFile.GetUserStoreForAssembly();
// Verzeichnis anlegen
ISFile.CreateDirectory("MyFolder");
// Datei anlegen
Stream iStream = new IsolatedStorageFileStream("MyFile.txt",
    FileMode.Create, ISFile);
// Etwas schreiben
StreamWriter writer = new StreamWriter(iStream);
writer.WriteLine("Test");
// The writer buffers its text, and closing the underlying stream below does not flush it, so
// without this the line would never reach the file.
writer.Flush();
iStream.Close();
// Informationen zum isolierten Speicher anzeigen
Console.WriteLine("Aktuelle Größe: " + ISFile.CurrentSize);
Console.WriteLine("Gültigkeitsbereich: " + ISFile.Scope);
Console.WriteLine("Enthaltene Dateien:");
// Lists only files at the store's root, so MyFolder does not appear.
string[] files = ISFile.GetFileNames("*.*");
// Dateien anzeigen
foreach (string file in files) Console.WriteLine(file);
// Keeps the console window open until Enter is pressed.
Console.ReadLine();    }
}
