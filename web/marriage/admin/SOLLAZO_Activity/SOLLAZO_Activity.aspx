<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_Activity_SOLLAZO_Activity" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>活动管理</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
<script src="/marriage/admin/js/list.js"></script>
</head>
<body>
<form id="search">活动日期 <input name="sa_date" size="10" />-<input name="ea_date" size="10" /> 活动描述 <input name="a_info" /> <input type="submit" value="查询" /></form>
<table id="dg"></table>
<script>
listPage({
    url: 'SOLLAZO_Activity_Dataview.aspx',
    insert: <%= add %> && 'SOLLAZO_Activity_Insert.aspx',
    edit: <%= edit %> && 'SOLLAZO_Activity_Edit.aspx',
    remove: <%= remove %> && 'SOLLAZO_Activity_Delete.aspx',
    columns: [
        { field: 'a_date', title: '活动日期', sortable: true, width: 130 },
        { field: 'a_info', title: '活动描述', width: 300 },
        { field: 'a_all', title: '所有人可见', width: 80 },
        { field: 'a_cemp', title: '添加人', width: 80 },
        { field: 'a_cdate', title: '添加时间', sortable: true, width: 130 }
    ]
});
</script>
</body>
</html>
