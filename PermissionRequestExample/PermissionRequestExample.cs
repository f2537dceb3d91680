/*
 * Declares a console entry point whose Main returns immediately, doing nothing.
 */
using System.Security.Permissions;
using System.Security;

public class PermissionRequestExample 
{
    public static void Main()
    {
    }
}
