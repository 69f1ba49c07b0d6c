<%@ Page Language="C#" Inherits="marriage_admin_Paramter_SOLLAZO_YueJianZhuangTai" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>约见状态</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
<script src="dict.js"></script>
</head>
<body>
<h3>约见状态</h3>
<form id="f" runat="server"></form>
<table id="dg"></table>
<script>dictPage('yjzt_');</script>
</body>
</html>
