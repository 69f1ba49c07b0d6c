<%@ Page Language="C#" Inherits="marriage_admin_index_Main" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>婚介管理系统</title>
<style>
html, body { height: 100%; margin: 0; }
#top { height: 56px; padding: 4px 8px; box-sizing: border-box; border-bottom: 1px solid #ccc; }
#top span.group a { margin-right: 12px; }
#menu { position: absolute; top: 56px; bottom: 0; left: 0; width: 180px; height: calc(100% - 56px); border: 0; border-right: 1px solid #ccc; }
#main { position: absolute; top: 56px; bottom: 0; left: 181px; right: 0; width: calc(100% - 181px); height: calc(100% - 56px); border: 0; }
</style>
</head>
<body>
<div id="top">
<b>婚介管理系统</b> <asp:Label ID="labCurrentLabel" runat="server" />
<a href="UpdatePassword.aspx" target="main">修改密码</a> <a href="Exit.aspx">退出</a><br />
<span class="group">
<a href="FunMenu.aspx?all=1" target="menu">全部</a>
<span id="hueiyuan" runat="server" visible="false"><a href="FunMenu.aspx?type=1" target="menu">会员管理</a></span>
<span id="yuejian" runat="server" visible="false"><a href="FunMenu.aspx?type=2" target="menu">约见管理</a></span>
<span id="lianyi" runat="server" visible="false"><a href="FunMenu.aspx?type=3" target="menu">联谊活动</a></span>
<span id="peidui" runat="server" visible="false"><a href="FunMenu.aspx?type=4" target="menu">电脑配对</a></span>
<span id="tongji" runat="server" visible="false"><a href="FunMenu.aspx?type=5" target="menu">统计查询</a></span>
<span id="xitongshezhi" runat="server" visible="false"><a href="FunMenu.aspx?type=6" target="menu">系统设置</a></span>
</span>
</div>
<iframe id="menu" name="menu" src="FunMenu.aspx?all=1"></iframe>
<iframe id="main" name="main" src="index.aspx"></iframe>
<script type="text/javascript">
// With the system-reminder right the reminders open in the work area on arrival.
if (<%= tishi %>) document.getElementById('main').src = '../SystemNnote/SOLLAZO_SystemNote.aspx';
</script>
</body>
</html>
