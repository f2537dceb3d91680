using System;

public class GetIPAddress
{
  /// <summary>
  /// Prints only the first address the lookup returns for the local host name.
  /// </summary>
  private static void Main()
  {
    String hostname;
    String ip;
    // Hostname ermitteln und auf Konsole ausgeben
    hostname = System.Net.Dns.GetHostName();

    // IP-Adresse ermitteln und auf Konsole ausgeben
    ip = System.Net.Dns.GetHostByName(hostname).AddressList[0].ToString();

    // Ausgabe

    System.Console.WriteLine("Hostname: " + hostname);
    System.Console.WriteLine("IP-Adresse: " + ip);

    // Waits for Enter so the console window stays open to show the output.
    System.Console.ReadLine();
  }

}
