<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_Consume_SOLLAZO_VIP_Consume_Edit" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>修改消费记录</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
</head>
<body>
<form runat="server">
<table>
<tr><td>会员</td><td><asp:TextBox ID="ddlvc_vid" runat="server" /><asp:HiddenField ID="hfvid" runat="server" />
 <a href="#" onclick="window.open('/marriage/admin/SOLLAZO_VIP/SOLLAZO_VIP_Select.aspx?hf=hfvid&amp;txt=ddlvc_vid', 'pick', 'width=760,height=520,scrollbars=yes'); return false;">选择</a></td></tr>
<tr><td>交费金额</td><td><asp:TextBox ID="txtvc_Amount" runat="server" /></td></tr>
<tr><td>消费类型</td><td><asp:DropDownList ID="ddlvc_xflxid" runat="server" /></td></tr>
<tr><td>交费方式</td><td><asp:DropDownList ID="ddlvc_jffsid" runat="server" /></td></tr>
<tr><td>消费日期</td><td><asp:TextBox ID="txtvc_xfDate" runat="server" /></td></tr>
<tr><td>备注</td><td><asp:TextBox ID="txtvc_note" runat="server" TextMode="MultiLine" /></td></tr>
</table>
<asp:Button ID="btnSubmit" runat="server" Text="保存" OnClick="btnSubmit_Click" />

</form>
</body>
</html>
