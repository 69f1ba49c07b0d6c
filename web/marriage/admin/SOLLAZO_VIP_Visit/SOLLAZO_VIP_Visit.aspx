<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_Visit_SOLLAZO_VIP_Visit" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>会员回访</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
<script src="/marriage/admin/js/list.js"></script>
</head>
<body>
<table id="dg"></table>
<script>
listPage({
    url: 'SOLLAZO_VIP_Visit_Dataview.aspx?vv_vid=' + encodeURIComponent('<%= HttpUtility.JavaScriptStringEncode(vid) %>'),
    insert: <%= add %> && 'SOLLAZO_VIP_Visit_Insert.aspx',
    edit: <%= edit %> && 'SOLLAZO_VIP_Visit_Edit.aspx',
    remove: <%= remove %> && 'SOLLAZO_VIP_Visit_Delete.aspx',
    columns: [
        { field: 'vv_vid', title: '会员', width: 90 },
        { field: 'vv_date', title: '回访日期', sortable: true, width: 130 },
        { field: 'vv_content', title: '沟通进展', width: 220 },
        { field: 'vv_record', title: '质量记录', width: 220 },
        { field: 'vv_cdate', title: '记录时间', sortable: true, width: 130 }
    ]
});
</script>
</body>
</html>
