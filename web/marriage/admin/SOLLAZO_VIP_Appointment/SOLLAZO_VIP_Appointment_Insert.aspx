<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_Appointment_SOLLAZO_VIP_Appointment_Insert" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>添加会员约见</title>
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
<tr><td>会员甲</td><td><asp:TextBox ID="txtva_vid" runat="server" /><asp:HiddenField ID="hfva_vid" runat="server" /> <a href="#" onclick="pick('/marriage/admin/SOLLAZO_VIP/SOLLAZO_VIP_Select.aspx', 'hfva_vid', 'txtva_vid'); return false;">选择</a></td></tr>
<tr><td>甲顾问</td><td><asp:TextBox ID="txtva_AAdviser" runat="server" /></td></tr>
<tr><td>会员乙</td><td><asp:TextBox ID="txtva_Bvid" runat="server" /><asp:HiddenField ID="hfva_Bvid" runat="server" /> <a href="#" onclick="pick('/marriage/admin/SOLLAZO_VIP/SOLLAZO_VIP_Select.aspx', 'hfva_Bvid', 'txtva_Bvid'); return false;">选择</a></td></tr>
<tr><td>乙顾问</td><td><asp:TextBox ID="txtva_BAdviser" runat="server" /></td></tr>
<tr><td>约见会员电话</td><td><asp:TextBox ID="txtva_Bphone" runat="server" /></td></tr>
<tr><td>约见会员意见</td><td><asp:TextBox ID="txtva_Bnote" runat="server" TextMode="MultiLine" /></td></tr>
<tr><td>预约时间</td><td><asp:TextBox ID="txtva_tdate" runat="server" /></td></tr>
<tr><td>约见时间</td><td><asp:TextBox ID="txtva_adate" runat="server" /></td></tr>
<tr><td>约见状态</td><td><asp:DropDownList ID="ddlva_yjztid" runat="server" /></td></tr>
<tr><td>处理工作人员</td><td><asp:TextBox ID="txtva_clemp" runat="server" /></td></tr>
<tr><td>信息上传时间</td><td><asp:TextBox ID="txtva_udate" runat="server" /></td></tr>
<tr><td>备注</td><td><asp:TextBox ID="txtva_note" runat="server" TextMode="MultiLine" /></td></tr>
</table>
<asp:Button ID="btnSubmit" runat="server" Text="保存" OnClick="btnSubmit_Click" />
<asp:Button ID="btnClose" runat="server" Text="保存并关闭" OnClick="btnClose_Click" />
</form>
</body>
</html>
