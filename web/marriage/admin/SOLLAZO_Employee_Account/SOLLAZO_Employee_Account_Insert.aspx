<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_Employee_Account_SOLLAZO_Employee_Account_Insert" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>添加账户</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>员工</td><td><asp:TextBox ID="ddlea_eid" runat="server" /><asp:HiddenField ID="hfEmpID" runat="server" />
<input type="button" value="选择" onclick="window.open('../SOLLAZO_Employee/SOLLAZO_Employee_Select.aspx', 'pick', 'width=520,height=480')" /></td></tr>
<tr><td>帐号</td><td><asp:TextBox ID="txtea_user" runat="server" /></td></tr>
<tr><td>密码</td><td><asp:TextBox ID="txtea_pass" runat="server" TextMode="Password" /></td></tr>
<tr><td>备注</td><td><asp:TextBox ID="txtea_note" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td>允许登录</td><td><asp:CheckBox ID="chkea_islogin" runat="server" Checked="true" /></td></tr>
<tr><td>权限</td><td><asp:CheckBoxList ID="cblAuthority" runat="server" RepeatColumns="4" /></td></tr>
</table>
<asp:Button ID="btnSubmit" runat="server" Text="保存并继续" OnClick="btnSubmit_Click" />
<asp:Button ID="btnClose" runat="server" Text="保存并关闭" OnClick="btnClose_Click" />
<script>
function selectEmployee(id, name) {
    document.getElementById('hfEmpID').value = id;
    document.getElementById('ddlea_eid').value = name;
}
</script>
</form>
</body>
</html>
