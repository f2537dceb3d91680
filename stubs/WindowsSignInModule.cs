// Stand-in for the Windows sign-in: Mono's ASP.NET has no Windows authentication, so this module
// gives each request the WindowsPrincipal of the account the server runs under.
using System.Security.Principal;
using System.Web;

public class WindowsSignInModule : IHttpModule
{
	public void Init(HttpApplication application)
	{
		application.AuthenticateRequest += delegate
		{
			application.Context.User = new WindowsPrincipal(WindowsIdentity.GetCurrent());
		};
	}

	public void Dispose()
	{
	}
}
