<%@ Page Language="C#" Inherits="WindowsSecurityTest" AutoEventWireup="false" %>
<html>
<body>
	<form runat="server">
		<asp:Label id="lblMessage" runat="server" />
	</form>
</body>
</html>
