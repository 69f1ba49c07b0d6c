<%@ Page Language="C#" Inherits="mobile_Login" %>
<%@ Register TagPrefix="uc" TagName="Header" Src="~/mobile/Style/Header.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><meta id="viewport" name="viewport" content="width=device-width, initial-scale=1" runat="server" /><title>会员登录</title></head>
<body>
<uc:Header ID="Header" runat="server" />
<form runat="server">
<p>手机号 <input type="text" name="phone" maxlength="11" /></p>
<p>密码 <input type="password" name="pass" /></p>
<p><input type="submit" value="登录" /> <a href="Reg.aspx">注册</a></p>
</form>
</body>
</html>
