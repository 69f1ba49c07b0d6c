<%@ Page Language="C#" Inherits="marriage_admin_Paramter_SOLLAZO_ShiFouHeJiu" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>是否喝酒</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
<script src="dict.js"></script>
</head>
<body>
<h3>是否喝酒</h3>
<form id="f" runat="server"></form>
<table id="dg"></table>
<script>dictPage('sfhj_');</script>
</body>
</html>
