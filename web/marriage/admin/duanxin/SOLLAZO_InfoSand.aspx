<%@ Page Language="C#" Inherits="marriage_admin_duanxin_SOLLAZO_InfoSand" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>发送短信</title></head>
<body>
<form runat="server">
<p>短信内容（最多70个字）：</p>
<asp:TextBox ID="txtDuanXin" runat="server" TextMode="MultiLine" Rows="4" Columns="40" />
<p><asp:Button ID="btnSubmit" runat="server" Text="发送" OnClick="btnSubmit_Click" /></p>
</form>
</body>
</html>
