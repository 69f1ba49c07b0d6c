<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_Consume_SOLLAZO_VIP_Consume_Print" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>会员消费记录打印</title></head>
<body onload="window.print()">
<form runat="server">
<table border="1" cellspacing="0" cellpadding="4">
<tr><th>编号</th><th>姓名</th><th>交费金额</th><th>消费类型</th><th>交费方式</th><th>消费日期</th><th>备注</th></tr>
<asp:Repeater ID="rptList" runat="server"><ItemTemplate>
<tr><td><%# Eval("v_numberID") %></td><td><%# Eval("v_xingming") %></td><td><%# Eval("vc_Amount") %></td><td><%# Eval("xflx_value") %></td><td><%# Eval("zffs_value") %></td><td><%# Eval("vc_xfDate", "{0:yyyy-MM-dd}") %></td><td><%# Eval("vc_note") %></td></tr>
</ItemTemplate></asp:Repeater>
</table>
</form>
</body>
</html>
