<%@ Control Language="C#" Inherits="mobile_Style_Header" %>
<div><b>婚恋交友</b> <a href="/mobile/Show.aspx">会员</a> <a href="/mobile/Search.aspx">搜索</a> <a href="/mobile/Message.aspx">留言</a> <a href="/mobile/Info.aspx">我的</a></div>
<hr />
