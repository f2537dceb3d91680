/*
 * Prints, for each command-line argument read as a Windows group name, whether the account running
 * the process belongs to it, then waits for Enter.
 */
using System;
using System.Security.Principal;
using System.Security.Permissions;

 
public class WindowsGroupExample {
  public static void Main(string[] args) {
    // Get the Windows identity
    WindowsIdentity user = WindowsIdentity.GetCurrent();
    // Create a Windowsprinciple
    WindowsPrincipal principal = new WindowsPrincipal(user);
 
    // With no arguments nothing is printed, but the program still waits.
    foreach(string permission in args)
      Console.WriteLine("Ist {0} ein Mitglied von {1}? = {2}"
                        , user.Name                       
                        , permission
                        , principal.IsInRole(permission));
    // Keeps the console window open until Enter is pressed.
    Console.ReadLine();
  }
}
