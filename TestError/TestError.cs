using System;
using System.Runtime.InteropServices;

public class TestError
{
   /// <summary>
   /// With the default ANSI character set this binds to FormatMessageA, so the text is later read
   /// with PtrToStringAnsi.
   /// </summary>
   [DllImport("kernel32.dll", EntryPoint = "FormatMessage")]
   static extern int FormatMessage(int dwFlags, Int32 lpSource, Int32 dwMessageId, Int32 dwLanguageId, ref IntPtr lpBuffer, Int32 nSize, Int32 Arguments);

   [DllImport("kernel32.dll")]
   static extern IntPtr LocalFree(IntPtr hMem);

   /// <summary>
   /// SetLastError = true makes the runtime store the Win32 error right after this call, which
   /// GetLastWin32Error in Main then reads.
   /// </summary>
   [DllImport("user32.dll", SetLastError = true)]
   public static extern int MessageBox(int hWnd, String pText, String pCaption, int uType);

   static void Main()
   {
      int hWnd = 453;
      MessageBox(hWnd, "Message", "Caption", 0);
      int i = Marshal.GetLastWin32Error();
      Console.WriteLine(i);
      // If the system has no text for the code, GetErrorMessage returns null and WriteLine prints
      // an empty line.
      Console.WriteLine(GetErrorMessage(i));
      Console.ReadLine();
   }

   public static String GetErrorMessage(Int32 errorCode)
   {
      Int32 FORMAT_MESSAGE_ALLOCATE_BUFFER = 0x00000100;
      Int32 FORMAT_MESSAGE_IGNORE_INSERTS = 0x00000200;
      Int32 FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;
      Int32 messageSize = 255;
      IntPtr lpMsgBuf = IntPtr.Zero;
      Int32 dwFlags = FORMAT_MESSAGE_ALLOCATE_BUFFER | FORMAT_MESSAGE_FROM_SYSTEM | FORMAT_MESSAGE_IGNORE_INSERTS;
      // With ALLOCATE_BUFFER, nSize is the minimum size to allocate, and zero is returned on
      // failure.
      Int32 returnVal = FormatMessage(dwFlags, 0, errorCode, 0, ref lpMsgBuf, messageSize, 0);
      if (returnVal == 0)
         return null;
      // ALLOCATE_BUFFER leaves the text in a buffer of the system's, which LocalFree releases.
      String message = Marshal.PtrToStringAnsi(lpMsgBuf);
      LocalFree(lpMsgBuf);
      return message;
   }
}
