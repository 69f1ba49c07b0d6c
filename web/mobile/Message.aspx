<%@ Page Language="C#" Inherits="mobile_Message" %>
<%@ Register TagPrefix="uc" TagName="Header" Src="~/mobile/Style/Header.ascx" %>
<%@ Register TagPrefix="uc" TagName="Footer" Src="~/mobile/Style/Footer.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><meta id="viewport" name="viewport" content="width=device-width, initial-scale=1" runat="server" /><title>我的留言</title></head>
<body>
<uc:Header ID="Header" runat="server" />
<ul>
<asp:Repeater ID="rptlst" runat="server"><ItemTemplate>
<li><a href="visit.aspx?id=<%# Eval("v_id") %>"><%# Eval("v_zhaopian").ToString() != "" ? "<img src=\"/marriage/control/ps/" + Eval("v_zhaopian") + "/" + Eval("v_id") + ".jpg\" width=\"40\" alt=\"\" />" : "" %> <%# Eval("v_numberID") %></a> <%# Eval("m_cdate") %><br /><%# HttpUtility.HtmlEncode(Eval("m_msg")) %></li>
</ItemTemplate></asp:Repeater>
</ul>
<uc:Footer ID="Footer" runat="server" />
</body>
</html>
