<%@ Page Language="C#" Inherits="marriage_admin_duanxin_setInfoConfig" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>短信接口设置</title></head>
<body>
<form runat="server">
<p>用户名 <asp:TextBox ID="txtUser" runat="server" /></p>
<p>密码 <asp:TextBox ID="txtPass" runat="server" TextMode="Password" /></p>
<p><asp:Button ID="btnSubmit" runat="server" Text="保存" OnClick="btnSubmit_Click" /></p>
</form>
</body>
</html>
