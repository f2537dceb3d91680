using System;
using System.IO;
using System.Text;

public class TextFileTest {
 private static void Main() {
  // Open a file for writing
  FileStream fs = new FileStream("test.txt", FileMode.Create);
  // Encoding.UTF8 writes a byte order mark, which the UTF-8 reader skips.
  StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);
  // Write objects as text to the file
  decimal dValue = 124.23m;
  string sString = "Teststring";
  char cChar = '!';
  sw.WriteLine(dValue);
  sw.WriteLine(sString);
  sw.WriteLine(cChar);
  sw.Flush();
  sw.Close();
  fs.Close();
  Console.WriteLine("Drücken Sie Enter, um die Informationen zu lesen.");
  Console.ReadLine();
  // Open the same file to read its content
  fs = new FileStream("test.txt", FileMode.Open);
  StreamReader sr = new StreamReader(fs, Encoding.UTF8);
  // Read the values back from the stream, parsing them as necessary
  // and printing them to the screen
  dValue = decimal.Parse(sr.ReadLine());
  Console.WriteLine(dValue);
  sString = sr.ReadLine();
  Console.WriteLine(sString);
  // char.Parse throws unless the line holds exactly one character.
  cChar = char.Parse(sr.ReadLine());
  Console.WriteLine(cChar);
  sr.Close();
  fs.Close();
  // Wait for the user to press Enter
  Console.ReadLine();
 }
}
