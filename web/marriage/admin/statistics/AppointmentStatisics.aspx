<%@ Page Language="C#" Inherits="marriage_admin_statistics_AppointmentStatisics" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>会员约见统计</title></head>
<body>
<form id="form1" runat="server">
<h3>会员约见统计</h3>
会员 <input id="vipName" readonly="readonly" /><asp:HiddenField ID="hfVipID" runat="server" />
<input type="button" value="选择" onclick="window.open('../SOLLAZO_VIP/SOLLAZO_VIP_Select.aspx?hf=hfVipID&amp;txt=vipName', 'pick', 'width=620,height=480')" />
<asp:Button ID="btnSubmit" runat="server" Text="统计" OnClick="btnSubmit_Click" />
<asp:GridView ID="dataView" runat="server" />
</form>
</body>
</html>
