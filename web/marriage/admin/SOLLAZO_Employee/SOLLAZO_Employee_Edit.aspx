<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_Employee_SOLLAZO_Employee_Edit" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改员工</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>部门</td><td><asp:DropDownList ID="ddld_did" runat="server" /></td></tr>
<tr><td>姓名</td><td><asp:TextBox ID="txte_name" runat="server" /></td></tr>
<tr><td>性别</td><td><asp:DropDownList ID="ddle_sex" runat="server"><asp:ListItem>男</asp:ListItem><asp:ListItem>女</asp:ListItem></asp:DropDownList></td></tr>
<tr><td>身份证号码</td><td><asp:TextBox ID="txte_idCard" runat="server" /></td></tr>
<tr><td>籍贯</td><td><asp:TextBox ID="txte_nativePlace" runat="server" /></td></tr>
<tr><td>联系电话</td><td><asp:TextBox ID="txte_contact" runat="server" /></td></tr>
<tr><td>入职日期</td><td><asp:TextBox ID="txte_wdate" runat="server" /> (yyyy-MM-dd)</td></tr>
<tr><td>备注</td><td><asp:TextBox ID="txte_note" runat="server" TextMode="MultiLine" /></td></tr>
</table>
<asp:Button ID="btnSubmit" runat="server" Text="保存" OnClick="btnSubmit_Click" />
</form>
</body>
</html>
