<%@ Page Language="C#" Inherits="mobile_liuyan" %>
<%@ Register TagPrefix="uc" TagName="Header" Src="~/mobile/Style/Header.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><meta name="viewport" content="width=device-width, initial-scale=1" /><title>留言</title></head>
<body>
<uc:Header ID="Header" runat="server" />
<form id="form1" runat="server">
<% if (IsPostBack) { %><p>留言已发送</p><% } %>
<p><textarea name="msg" rows="5" cols="30"></textarea></p>
<p><input type="submit" value="发送" /> <a href="visit.aspx?id=<%: Request["id"] %>">返回</a></p>
</form>
</body>
</html>
