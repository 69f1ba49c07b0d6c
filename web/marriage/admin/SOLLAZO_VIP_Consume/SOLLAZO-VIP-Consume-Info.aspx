<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_Consume_SOLLAZO_VIP_Consume_Info" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>会员消费记录</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
<script src="/marriage/admin/js/list.js"></script>
</head>
<body>
<form id="search">
消费类型 <select name="vc_xflxid"><option value=""></option><%= xflx %></select>
交费方式 <select name="vc_jffsid"><option value=""></option><%= jffs %></select>
<input type="submit" value="查询" />
<a href="SOLLAZO-VIP-Consume-Print.aspx?vc_vid=<%= HttpUtility.UrlEncode(key) %>&amp;all=<%= ea_eid %>" target="_blank">打印</a>
</form>
<table id="dg"></table>
<script>
listPage({
    url: 'SOLLAZO_VIP_Consume_DataView.aspx?vc_vid=<%= HttpUtility.UrlEncode(key) %>',
    insert: false,
    edit: <%= edit %> && 'SOLLAZO_VIP_Consume_Edit.aspx',
    remove: <%= remove %> && 'SOLLAZO_VIP_Consume_Delete.aspx',
    columns: [
        { field: 'vc_vid', title: '编号', width: 80 },
        { field: 'vc_xingming', title: '姓名', width: 90 },
        { field: 'vc_Amount', title: '交费金额', sortable: true, width: 80 },
        { field: 'vc_xflxid', title: '消费类型', width: 80 },
        { field: 'vc_jffsid', title: '交费方式', width: 80 },
        { field: 'vc_xfDate', title: '消费日期', sortable: true, width: 130 },
        { field: 'vc_note', title: '备注', width: 200 }
    ]
});
</script>
</body>
</html>
