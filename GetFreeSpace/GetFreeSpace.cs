using System;
using System.Runtime.InteropServices;

public class GetFreeSpace
{
    /// <summary>
    /// Binds the ANSI export, so the path is passed as a narrow string; a nonzero return means
    /// success.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetDiskFreeSpaceExA")]
    static extern int GetDiskFreeSpaceEx(string lpDirectoryName,
  out long lpFreeBytesAvailableToCaller, out long lpTotalNumberOfBytes,
  out long lpTotalNumberOfFreeBytes);
    static void Main()
    {
        long iResult, i64Total, i64Free, i64Available;
        iResult = GetDiskFreeSpaceEx(@"c:", out i64Available, out i64Total, out i64Free);
        // A zero return means the call failed, and the byte counts are then not printed.
        if (iResult != 0)
        {
            Console.WriteLine("Bytes gesamt: {0:N}", i64Total);
            Console.WriteLine("Bytes frei: {0:N}", i64Free);
            Console.WriteLine("Bytes verfügbar: {0:N}", i64Available);
        }
        // Waits for Enter so the console window stays open.
        Console.ReadLine();
    }
}
