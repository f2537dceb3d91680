/*
 * Marks the assembly as callable from partially trusted code; both methods here have empty bodies.
 */
using System.Security;
using System.Security.Policy;
using System.Security.Permissions;
using System.Runtime.Remoting;

[assembly:AllowPartiallyTrustedCallers()]
public class AllowPartiallyTrustedCallersExample
{
	public void SomeMethod()
	{}

	public static void Main()
	{}
}
