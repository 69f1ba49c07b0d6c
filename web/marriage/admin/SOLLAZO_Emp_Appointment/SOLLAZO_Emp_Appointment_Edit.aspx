<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_Emp_Appointment_SOLLAZO_Emp_Appointment_Edit" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>修改顾问预约</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script>
// The pickers fill the hidden id (hf) and the shown name (txt) of this form.
function pick(url, hf, txt) { window.open(url + '?hf=' + hf + '&txt=' + txt, 'pick', 'width=760,height=520,scrollbars=yes'); }
</script>
</head>
<body>
<form runat="server">
<table>
<tr><td>顾问</td><td><asp:TextBox ID="ddlea_empid" runat="server" /><asp:HiddenField ID="hfEmpID" runat="server" /> <a href="#" onclick="pick('/marriage/admin/SOLLAZO_Employee/SOLLAZO_Employee_Select.aspx', 'hfEmpID', 'ddlea_empid'); return false;">选择</a></td></tr>
<tr><td>顾问意见</td><td><asp:TextBox ID="txtea_empNote" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td>会员甲</td><td><asp:TextBox ID="ddlea_Avip" runat="server" /><asp:HiddenField ID="hfAvipID" runat="server" /> <a href="#" onclick="pick('/marriage/admin/SOLLAZO_VIP/SOLLAZO_VIP_Select.aspx', 'hfAvipID', 'ddlea_Avip'); return false;">选择</a></td></tr>
<tr><td>会员甲电话</td><td><asp:TextBox ID="txtea_Aphone" runat="server" /></td></tr>
<tr><td>会员甲意见</td><td><asp:TextBox ID="txtea_Anote" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td>会员乙</td><td><asp:TextBox ID="ddlea_Bvip" runat="server" /><asp:HiddenField ID="hfBvipID" runat="server" /> <a href="#" onclick="pick('/marriage/admin/SOLLAZO_VIP/SOLLAZO_VIP_Select.aspx', 'hfBvipID', 'ddlea_Bvip'); return false;">选择</a></td></tr>
<tr><td>会员乙电话</td><td><asp:TextBox ID="txtea_Bphone" runat="server" /></td></tr>
<tr><td>会员乙意见</td><td><asp:TextBox ID="txtea_Bnote" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td>预约时间</td><td><asp:TextBox ID="txtea_tdate" runat="server" /></td></tr>
<tr><td>约见时间</td><td><asp:TextBox ID="txtea_yjdate" runat="server" /></td></tr>
<tr><td></td><td><asp:CheckBox ID="chkea_isyy" runat="server" Text="是否欲约" /> <asp:CheckBox ID="chkea_isfk" runat="server" Text="是否反馈" /></td></tr>
<tr><td>约见状态</td><td><asp:DropDownList ID="ddlea_yjzt" runat="server" /></td></tr>
<tr><td>处理工作人员</td><td><asp:TextBox ID="txtea_clemp" runat="server" /></td></tr>
<tr><td>信息上传时间</td><td><asp:TextBox ID="txtea_udat" runat="server" /></td></tr>
<tr><td>备注</td><td><asp:TextBox ID="txtea_note" runat="server" TextMode="MultiLine" /></td></tr>
</table>
<asp:Button ID="btnSubmit" runat="server" Text="保存" OnClick="btnSubmit_Click" />
</form>
</body>
</html>
