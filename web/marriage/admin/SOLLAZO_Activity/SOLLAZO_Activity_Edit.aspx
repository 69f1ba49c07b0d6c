<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_Activity_SOLLAZO_Activity_Edit" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>修改活动</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
</head>
<body>
<form runat="server">
<table>
<tr><td>活动日期</td><td><asp:TextBox ID="txta_date" runat="server" /></td></tr>
<tr><td>活动描述</td><td><asp:TextBox ID="txta_info" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td>所有人可见</td><td><asp:RadioButtonList ID="chka_all" runat="server" RepeatDirection="Horizontal"><asp:ListItem Value="true" Selected="True">是</asp:ListItem><asp:ListItem Value="false">否</asp:ListItem></asp:RadioButtonList></td></tr>
</table>
<asp:Button ID="btnSubmit" runat="server" Text="保存" OnClick="btnSubmit_Click" />
</form>
</body>
</html>
