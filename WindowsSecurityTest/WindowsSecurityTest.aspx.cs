using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
// Neuer Namespace aufgrund der Windows 2000/Windows.NET-Authentifizierung
using System.Security.Principal;

/// <summary>
/// Page that shows the account name, authentication type and the anonymous, guest, system and
/// administrator flags of the current Windows user.
/// </summary>
public class WindowsSecurityTest : System.Web.UI.Page
{
	protected System.Web.UI.WebControls.Label lblMessage;


	/// <summary>
	/// The cast of User.Identity to WindowsIdentity throws InvalidCastException unless the request
	/// was authenticated by Windows authentication.
	/// </summary>
	private void Page_Load(object sender, System.EventArgs e)
	{
		/* Identität des Windows-Benutzers erfragen */
		WindowsIdentity WinID = (WindowsIdentity) User.Identity;

		/* Mitgliedschaft in einer vorgegebenen Rolle überprüfen */
		bool blnAdministrator = ((WindowsPrincipal) User).IsInRole(WindowsBuiltInRole.Administrator);

		/* Benutzerinformationen anzeigen */
		lblMessage.Text = "Sie haben die gesicherte Seite erreicht, " + User.Identity.Name + ".<br>" +
			"<br>" + "Authentifizierungstyp: " + WinID.AuthenticationType.ToString() +
			"<br>" + "Anonym: " + WinID.IsAnonymous.ToString() +
			"<br>" + "Authentifiziert: " + WinID.IsAuthenticated.ToString() +
			"<br>" + "Gast: " + WinID.IsGuest.ToString() +
			"<br>" + "System: " + WinID.IsSystem.ToString() +
			"<br>" + "Administrator: " + blnAdministrator.ToString();
	}

	#region Web Form Designer generated code
	override protected void OnInit(EventArgs e)
	{
		//
		// CODEGEN: Dieser Aufruf ist für den ASP.NET Web Form-Designer erforderlich.
		//
		InitializeComponent();
		// InitializeComponent runs before base.OnInit so that Page_Load is attached to Load before
		// the page's load phase starts; otherwise Page_Load would never run.
		base.OnInit(e);
	}
	
	/// <summary>
	/// Für die Designerunterstützung benötigte Methode - Der Code kann nicht mit dem Code-Editor geändert werden.
	/// </summary>
	private void InitializeComponent()
	{    
		this.Load += new System.EventHandler(this.Page_Load);
	}
	#endregion
}
