<%@ Page Language="C#" Inherits="MenuGroupSetting_MenuGroupSetting" %>
<html>
<body>
<form id="frmMenuGroupSetting" runat="server">
<asp:Label ID="Label1" runat="server" />
<div id="result" runat="server"></div>
</form>
</body>
</html>
