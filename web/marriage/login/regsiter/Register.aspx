<%@ Page Language="C#" Inherits="Galsalor.Register" EnableEventValidation="false" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>软件授权申请</title>
<style>.Info { color: #31708f; } .Danger { color: #a94442; }</style>
<script type="text/javascript">
function ChangeMsgClass(c) { document.getElementById('msg').className = c; }
</script>
</head>
<body>
<form runat="server">
<h3>软件授权申请</h3>
<p id="msg" class="Info"><asp:Label ID="LabMsg" runat="server" /></p>
<asp:Panel ID="Panel1" runat="server" Visible="false">
<table>
<tr><td>IP</td><td><asp:TextBox ID="TxtIPName" runat="server" /></td></tr>
<tr><td>MAC</td><td><asp:TextBox ID="TxtMAC" runat="server" /></td></tr>
<tr><td>管理员用户名</td><td><asp:TextBox ID="TxtUser" runat="server" /></td></tr>
<tr><td>管理员新密码</td><td><asp:TextBox ID="TxtPassword" runat="server" TextMode="Password" /></td></tr>
<tr><td>单位名称</td><td><asp:TextBox ID="TxtCustName" runat="server" /></td></tr>
<tr><td>系统域名</td><td><asp:TextBox ID="TxtDomainName" runat="server" Text="http://" /></td></tr>
<tr><td>联系人</td><td><asp:TextBox ID="TxtContacts" runat="server" /></td></tr>
<tr><td>QQ</td><td><asp:TextBox ID="TxtQQ" runat="server" /></td></tr>
<tr><td>电话</td><td><asp:TextBox ID="TxtTelePhone" runat="server" /></td></tr>
<tr><td>邮箱</td><td><asp:TextBox ID="TxtEmail" runat="server" /></td></tr>
</table>
<p><asp:Button ID="btnAdd" runat="server" Text="申请授权" OnClick="btnAdd_Click" /></p>
</asp:Panel>
<asp:Panel ID="Panel2" runat="server" Visible="false"><p><asp:Label ID="LabInfo" runat="server" /></p></asp:Panel>
<asp:Panel ID="Panel3" runat="server" Visible="false"><p><asp:Label ID="LabError" runat="server" /></p></asp:Panel>
<p><a href="../Login.aspx">返回登录</a></p>
</form>
</body>
</html>
