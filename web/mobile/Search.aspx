<%@ Page Language="C#" Inherits="mobile_Search" %>
<%@ Register TagPrefix="uc" TagName="Header" Src="~/mobile/Style/Header.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><meta id="viewport" name="viewport" content="width=device-width, initial-scale=1" runat="server" /><title>搜索会员</title></head>
<body>
<uc:Header ID="Header" runat="server" />
<form action="Show.aspx" method="get">
<p>性别 <select name="sex"><option value="">不限</option><option value="男">男</option><option value="女">女</option></select></p>
<p>地区 <input type="text" name="area" /></p>
<p>年龄 <input type="number" name="agefrom" /> - <input type="number" name="ageto" /></p>
<p>学历 <select name="ed"><option value="">不限</option><asp:Repeater ID="rpt_xueli" runat="server"><ItemTemplate><option value="<%# Eval("xl_id") %>"><%# Eval("xl_value") %></option></ItemTemplate></asp:Repeater></select></p>
<p>月收入 <select name="sa"><option value="">不限</option><asp:Repeater ID="rpt_shouru" runat="server"><ItemTemplate><option value="<%# Eval("ysr_id") %>"><%# Eval("ysr_value") %></option></ItemTemplate></asp:Repeater></select></p>
<p><input type="submit" value="搜索" /></p>
</form>
</body>
</html>
