using System;

public class Download
{
   static void Main()
   {
      string REMOTE_URI = "http://www.microsoft.com/mspress/images/banner.gif"; 
      string LOCAL_FILE = "banner.gif";
      
      // Create a new WebClient instance.
      System.Net.WebClient myWebClient = new System.Net.WebClient();
      
      // GetFullPath resolves the relative name against the current working directory, so the
      // printed path matches where DownloadFile writes.
      Console.WriteLine("Download der Datei " + REMOTE_URI + 
         " nach " + System.IO.Path.GetFullPath(LOCAL_FILE));

      // Download the Web resource and save it into the current filesystem folder.
      myWebClient.DownloadFile(REMOTE_URI,LOCAL_FILE); 
      
      Console.WriteLine("Download complete.");
      // Keeps the console window open until Enter is pressed.
      Console.ReadLine();
   }
}
