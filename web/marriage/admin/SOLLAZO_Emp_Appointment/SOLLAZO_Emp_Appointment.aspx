<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_Emp_Appointment_SOLLAZO_Emp_Appointment" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>顾问预约</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
<script src="/marriage/admin/js/list.js"></script>
</head>
<body>
<form id="search">约见状态 <select name="ea_yjzt"><option value=""></option><%= yjzt %></select> <input type="submit" value="查询" /></form>
<table id="dg"></table>
<script>
listPage({
    url: 'SOLLAZO_Emp_Appointment_DataView.aspx',
    insert: <%= add %> && 'SOLLAZO_Emp_Appointment_Insert.aspx',
    edit: <%= edit %> && 'SOLLAZO_Emp_Appointment_Edit.aspx',
    remove: <%= remove %> && 'SOLLAZO_Emp_Appointment_Delete.aspx',
    columns: [
        { field: 'ea_empid', title: '顾问', width: 80 },
        { field: 'ea_empNote', title: '顾问意见', width: 140 },
        { field: 'ea_Avip', title: '会员甲', width: 90 },
        { field: 'ea_Aphone', title: '会员甲电话', width: 100 },
        { field: 'ea_Anote', title: '会员甲意见', width: 140 },
        { field: 'ea_Bvip', title: '会员乙', width: 90 },
        { field: 'ea_Bphone', title: '会员乙电话', width: 100 },
        { field: 'ea_Bnote', title: '会员乙意见', width: 140 },
        { field: 'ea_tdate', title: '预约时间', sortable: true, width: 130 },
        { field: 'ea_yjdate', title: '约见时间', sortable: true, width: 130 },
        { field: 'ea_isyy', title: '是否欲约', width: 60 },
        { field: 'ea_isfk', title: '是否反馈', width: 60 },
        { field: 'ea_yjzt', title: '约见状态', width: 70 },
        { field: 'ea_clemp', title: '处理工作人员', width: 90 },
        { field: 'ea_cemp', title: '添加人', width: 80 },
        { field: 'ea_cdate', title: '添加时间', sortable: true, width: 130 },
        { field: 'ea_note', title: '备注', width: 140 }
    ]
});
</script>
</body>
</html>
