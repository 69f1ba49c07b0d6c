<%@ Page Language="C#" Inherits="mobile_Show" %>
<%@ Register TagPrefix="uc" TagName="Header" Src="~/mobile/Style/Header.ascx" %>
<%@ Register TagPrefix="uc" TagName="Footer" Src="~/mobile/Style/Footer.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><meta id="viewport" name="viewport" content="width=device-width, initial-scale=1" runat="server" /><title>会员</title></head>
<body>
<uc:Header ID="Header" runat="server" />
<ul id="list">
<asp:Repeater ID="rptlst" runat="server"><ItemTemplate>
<li><a href="visit.aspx?id=<%# Eval("v_id") %>"><%# Eval("v_zhaopian").ToString() != "" ? "<img src=\"/marriage/control/ps/" + Eval("v_zhaopian") + "/" + Eval("v_id") + ".jpg\" width=\"60\" alt=\"\" />" : "" %> <%# Eval("v_numberID") %></a> <%# Eval("v_xingbie") %> <%# Eval("v_nianling") %>岁 <%# Eval("v_shengao") %>cm <%# Eval("v_jiguan") %> <%# Eval("v_beizhu") %></li>
</ItemTemplate></asp:Repeater>
</ul>
<p><a href="javascript:more()">更多</a></p>
<script>
var page = 1;
function more() {
  var x = new XMLHttpRequest();
  x.open('GET', 'ajax/show_ajax.aspx?page=' + (++page) + '&' + location.search.substring(1));
  x.onload = function () {
    JSON.parse(x.responseText).forEach(function (u) {
      var li = document.createElement('li');
      li.innerHTML = '<a href="visit.aspx?id=' + u.v_id + '">' + (u.v_zhaopian ? '<img src="/marriage/control/ps/' + u.v_zhaopian + '/' + u.v_id + '.jpg" width="60" alt="" />' : '') + ' </a> ';
      li.firstChild.appendChild(document.createTextNode(u.v_numberID));
      li.appendChild(document.createTextNode(u.v_xingbie + ' ' + u.v_nianling + '岁 ' + u.v_shengao + 'cm ' + u.v_jiguan + ' ' + u.v_beizhu));
      document.getElementById('list').appendChild(li);
    });
  };
  x.send();
}
</script>
<uc:Footer ID="Footer" runat="server" />
</body>
</html>
