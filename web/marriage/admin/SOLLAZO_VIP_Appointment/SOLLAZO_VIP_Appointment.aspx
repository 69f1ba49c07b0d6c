<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_Appointment_SOLLAZO_VIP_Appointment" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>会员约见</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
<script src="/marriage/admin/js/list.js"></script>
</head>
<body>
<form id="search">约见状态 <select name="va_yjztid"><option value=""></option><%= yjzt %></select> <input type="submit" value="查询" /></form>
<table id="dg"></table>
<script>
listPage({
    url: 'SOLLAZO_VIP_Appointment_DataView.aspx',
    insert: <%= add %> && 'SOLLAZO_VIP_Appointment_Insert.aspx',
    edit: <%= edit %> && 'SOLLAZO_Vip_Appointment_Edit.aspx',
    remove: <%= remove %> && 'SOLLAZO_VIP_Appointment_Delete.aspx',
    columns: [
        { field: 'va_vid', title: '会员甲', width: 90 },
        { field: 'va_AAdviser', title: '甲顾问', width: 80 },
        { field: 'va_Bvid', title: '会员乙', width: 90 },
        { field: 'va_BAdviser', title: '乙顾问', width: 80 },
        { field: 'va_Bphone', title: '约见会员电话', width: 100 },
        { field: 'va_Bnote', title: '约见会员意见', width: 140 },
        { field: 'va_tdate', title: '预约时间', sortable: true, width: 130 },
        { field: 'va_adate', title: '约见时间', sortable: true, width: 130 },
        { field: 'va_yjztid', title: '约见状态', width: 70 },
        { field: 'va_clemp', title: '处理工作人员', width: 90 },
        { field: 'va_cemp', title: '添加人', width: 80 },
        { field: 'va_cdate', title: '添加时间', sortable: true, width: 130 },
        { field: 'va_note', title: '备注', width: 140 }
    ]
});
</script>
</body>
</html>
