<%@ Page Language="C#" Inherits="PBWebApp._Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>webform</title></head>
<body>
	<form id="form1" runat="server">
		<asp:ScriptManager ID="ScriptManager1" runat="server" />
		<asp:UpdatePanel ID="upTop" runat="server">
			<ContentTemplate>
				<asp:PlaceHolder ID="mainWindow" runat="server" />
			</ContentTemplate>
		</asp:UpdatePanel>
	</form>
</body>
</html>
