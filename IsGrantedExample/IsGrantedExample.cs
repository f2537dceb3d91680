using System;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;

public class IsGrantedExample
{
  public static void Main()
  {
    bool bGranted = false;
    // Create the permission we want to test
    FileIOPermission fp = new FileIOPermission(FileIOPermissionAccess.Write, "C:\\Data");
    // Determine whether write permissions have been granted
    //  for the specified directory
    bGranted = SecurityManager.IsGranted(fp);
    // The result reflects only the code access security grant, not the file system rights, and
    // prints as True or False.
    Console.WriteLine("Can write to C:\\Data? - " + bGranted);
    // This keeps the console window open until Enter is pressed.
    Console.ReadLine();
  }
}
