<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_Employee_Account_SOLLAZO_Employee_Account_Edit" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改账户</title></head>
<body>
<form id="form1" runat="server">
<table>

<tr><td>帐号</td><td><asp:TextBox ID="txtea_user" runat="server" /></td></tr>
<tr><td>密码</td><td><asp:TextBox ID="txtea_pass" runat="server" TextMode="Password" /> (不修改请留空)</td></tr>
<tr><td>备注</td><td><asp:TextBox ID="txtea_note" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td>允许登录</td><td><asp:CheckBox ID="chkea_islogin" runat="server" Checked="true" /></td></tr>
<tr><td>权限</td><td><asp:CheckBoxList ID="cblAuthority" runat="server" RepeatColumns="4" /></td></tr>
</table>
<asp:Button ID="btnSubmit" runat="server" Text="保存" OnClick="btnSubmit_Click" />
</form>
</body>
</html>
