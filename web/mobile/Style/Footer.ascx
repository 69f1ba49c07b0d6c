<%@ Control Language="C#" Inherits="mobile_Style_Footer" %>
<hr />
<div><a href="/mobile/Show.aspx">首页</a> | <a href="/mobile/Login.aspx">登录</a> | <a href="/mobile/Reg.aspx">注册</a></div>
