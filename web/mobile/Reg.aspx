<%@ Page Language="C#" Inherits="mobile_Reg" %>
<%@ Register TagPrefix="uc" TagName="Header" Src="~/mobile/Style/Header.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>会员注册</title></head>
<body>
<uc:Header ID="Header" runat="server" />
<form runat="server">
<p>性别 <label><input type="radio" name="sex" value="男" checked="checked" />男</label> <label><input type="radio" name="sex" value="女" />女</label></p>
<p>所在地 <input type="text" name="area" /></p>
<p>生日 <input type="date" name="birth" /></p>
<p>身高(cm) <input type="number" name="height" /></p>
<p>学历 <select name="education"><asp:Repeater ID="rptxueli" runat="server"><ItemTemplate><option value="<%# Eval("xl_id") %>"><%# Eval("xl_value") %></option></ItemTemplate></asp:Repeater></select></p>
<p>婚姻 <select name="marrige"><asp:Repeater ID="rpthunyin" runat="server"><ItemTemplate><option value="<%# Eval("hyzk_id") %>"><%# Eval("hyzk_value") %></option></ItemTemplate></asp:Repeater></select></p>
<p>月薪 <select name="sal"><asp:Repeater ID="rptyuexin" runat="server"><ItemTemplate><option value="<%# Eval("ysr_id") %>"><%# Eval("ysr_value") %></option></ItemTemplate></asp:Repeater></select></p>
<p>手机号 <input type="text" name="phone" maxlength="11" /></p>
<p>密码 <input type="password" name="pass" /></p>
<p><input type="submit" value="注册" /> <a href="Login.aspx">登录</a></p>
</form>
</body>
</html>
