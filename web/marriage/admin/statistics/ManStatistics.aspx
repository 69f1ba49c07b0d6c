<%@ Page Language="C#" Inherits="marriage_admin_statistics_ManStatistics" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>男会员约见统计</title></head>
<body>
<form id="form1" runat="server">
<h3>男会员约见统计</h3>
年龄 <asp:TextBox ID="s_nianling" runat="server" Columns="3" /> - <asp:TextBox ID="e_nianling" runat="server" Columns="3" />
<asp:Button ID="btnSubmit" runat="server" Text="统计" OnClick="btnSubmit_Click" />
<asp:GridView ID="dataView" runat="server" />
</form>
</body>
</html>
