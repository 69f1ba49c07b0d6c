<%@ Page Language="C#" Inherits="marriage_admin_SystemNnote_SOLLAZO_SystemNote" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>系统提醒</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
</head>
<body>
<h3>系统提醒</h3>
<table id="dg"></table>
<script>
// The coming activities, from today on, nearest first, through the activity list's data view.
var today = new Date();
$('#dg').datagrid({
    url: '../SOLLAZO_Activity/SOLLAZO_Activity_Dataview.aspx', title: '近期活动', pagination: true, rownumbers: true, singleSelect: true,
    queryParams: { sa_date: today.getFullYear() + '-' + (today.getMonth() + 1) + '-' + today.getDate() },
    sortName: 'a_date', sortOrder: 'asc',
    columns: [[
        { field: 'a_date', title: '活动日期', sortable: true, width: 130 },
        { field: 'a_info', title: '活动描述', width: 300 },
        { field: 'a_cemp', title: '添加人', width: 80 }
    ]]
});
</script>
</body>
</html>
