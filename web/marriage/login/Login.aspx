<%@ Page Language="C#" Inherits="marriage_login_Login" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>婚介管理系统 - 员工登录</title></head>
<body>
<form runat="server">
<h3>婚介管理系统</h3>
<p>用户名 <asp:TextBox ID="txtUsername" runat="server" /></p>
<p>密　码 <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></p>
<asp:Panel ID="yzmPanel" runat="server" Visible="false">
<p>验证码 <asp:TextBox ID="txtValidCode" runat="server" Width="60" />
<img src="validCode.aspx" alt="验证码" title="看不清？换一张" onclick="this.src='validCode.aspx?'+Math.random()" /></p>
</asp:Panel>
<p><asp:ImageButton ID="btnLogin" runat="server" ImageUrl="login.png" AlternateText="登录" OnClick="btnLogin_Click" />
<asp:Label ID="labTs" runat="server" ForeColor="Red" /></p>
</form>
</body>
</html>
