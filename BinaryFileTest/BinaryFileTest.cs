using System;
using System.IO;

public class BinaryFileTest
{
   private static void Main()
   {
      // create a file with binary contents
      FileStream fs = new FileStream("test.txt", FileMode.Create);
      BinaryWriter bw = new BinaryWriter(fs);

      // BinaryWriter stores the decimal as 16 raw bytes, so the text view shows unreadable
      // characters.
      bw.Write((decimal)124.23);
      bw.Write("Teststring");
      bw.Write("Teststring 2");
      bw.Write('!');

      bw.Flush();
      bw.Close();
      fs.Close();

      // output the file contents using a standard text stream
      Console.WriteLine("Drücken Sie Enter, um die Informationen zu lesen.");
      Console.ReadLine();

      fs = new FileStream("test.txt", FileMode.Open);
      StreamReader sr = new StreamReader(fs);
      Console.WriteLine(sr.ReadToEnd());
      Console.WriteLine();

      // output the file contents using a binary stream
      fs.Position = 0;
      BinaryReader br = new BinaryReader(fs);
      // Reads must match the write order and types exactly: decimal, two length-prefixed strings,
      // then a char.
      Console.WriteLine(br.ReadDecimal());
      Console.WriteLine(br.ReadString());
      Console.WriteLine(br.ReadString());
      Console.WriteLine(br.ReadChar());
      fs.Close();      

      Console.ReadLine();
   }  
}
