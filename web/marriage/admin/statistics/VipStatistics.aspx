<%@ Page Language="C#" Inherits="marriage_admin_statistics_VipStatistics" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>会员人数统计</title></head>
<body>
<form id="form1" runat="server">
<h3>会员人数统计</h3>
日期 <asp:TextBox ID="s_date" runat="server" /> - <asp:TextBox ID="e_date" runat="server" /> (yyyy-MM-dd)
<asp:Button ID="btnSubmit" runat="server" Text="统计" OnClick="btnSubmit_Click" />
<h4>部门</h4><asp:GridView ID="DepartView" runat="server" />
<h4>公司</h4><asp:GridView ID="CompanyView" runat="server" />
<h4>员工</h4><asp:GridView ID="EmployeeView" runat="server" />
</form>
</body>
</html>
