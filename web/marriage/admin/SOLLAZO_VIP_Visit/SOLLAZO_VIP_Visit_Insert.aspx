<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_Visit_SOLLAZO_VIP_Visit_Insert" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><meta charset="utf-8" /><title>添加会员回访</title></head>
<body>
<form id="form1" runat="server">
<table>
<tr><td>会员</td><td><asp:TextBox ID="ddlvc_vid" runat="server" /><asp:HiddenField ID="hfvid" runat="server" />
 <a href="#" onclick="window.open('/marriage/admin/SOLLAZO_VIP/SOLLAZO_VIP_Select.aspx?hf=hfvid&amp;txt=ddlvc_vid', 'pick', 'width=760,height=520,scrollbars=yes'); return false;">选择</a>
 <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="ddlvc_vid" ErrorMessage="请选择会员" /></td></tr>
<tr><td>回访日期</td><td><asp:TextBox ID="txtvv_date" runat="server" /> <asp:RequiredFieldValidator ID="rfvvv_date" runat="server" ControlToValidate="txtvv_date" ErrorMessage="必填" /></td></tr>
<tr><td>沟通进展</td><td><asp:TextBox ID="txtvv_content" runat="server" TextMode="MultiLine" /> <asp:RequiredFieldValidator ID="rfvvv_content" runat="server" ControlToValidate="txtvv_content" ErrorMessage="必填" /></td></tr>
<tr><td>质量记录</td><td><asp:TextBox ID="txtvv_record" runat="server" TextMode="MultiLine" /> <asp:RequiredFieldValidator ID="rfvvv_record" runat="server" ControlToValidate="txtvv_record" ErrorMessage="必填" /></td></tr>
</table>
<asp:Button ID="btnSubmit" runat="server" Text="保存" OnClick="btnSubmit_Click" />
<asp:Button ID="btnClose" runat="server" Text="保存并关闭" OnClick="btnClose_Click" />
</form>
</body>
</html>
