/*
 * Looks up one fixed host name in DNS, prints each address with its family, then waits for Enter.
 */
using System;
using System.Net;

public class ResolveIP {

  static void Main() {

    IPAddress[] address =
      Dns.GetHostByName("www.microsoft.com").AddressList;

    foreach (IPAddress a in address) {

      Console.Write(a.AddressFamily.ToString() + ": ");
      Console.WriteLine(a.ToString());
    }

    Console.ReadLine();
  }
}
