<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>会员管理</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
<script src="/marriage/admin/js/list.js"></script>
</head>
<body>
<form id="search">
会员状态 <select name="v_hueiyuanzhuangtai"><option value="">全部</option><asp:Repeater ID="rptHyzt" runat="server"><ItemTemplate><option value="<%# Eval("hyzt_id") %>"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("hyzt_value"))) %></option></ItemTemplate></asp:Repeater></select>
会员类型 <select name="v_leixing"><option value="">全部</option><asp:Repeater ID="rptHylx" runat="server"><ItemTemplate><option value="<%# Eval("hylx_id") %>"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("hylx_value"))) %></option></ItemTemplate></asp:Repeater></select>
会员编号 <input name="v_numberID" size="10" /> 姓名 <input name="v_xingming" size="10" />
<input type="submit" value="查询" /> <a href="SOLLAZO_VIP_Query.aspx">高级查询</a>
</form>
<table id="dg"></table>
<script>
function printVip(id) { window.open('SOLLAZO_VIP_Print.aspx?id=' + id, 'print', 'width=900,height=700,scrollbars=yes'); }
function records(r) {
    return '<a href="../SOLLAZO_VIP_Visit/SOLLAZO_VIP_Visit.aspx?id=' + r.id + '">回访</a> <a href="../SOLLAZO_VIP_Photo/SOLLAZO_VIP_Photo.aspx?id=' + r.id + '">照片</a> '
        + '<a href="../SOLLAZO_VIP_Consume/SOLLAZO-VIP-Consume-Info.aspx?id=' + r.id + '">消费</a> ';
}
listPage({
    url: 'SOLLAZO_VIP_Dataview.aspx',
    insert: <%= add %> && 'SOLLAZO_VIP_Edit.aspx',
    edit: <%= edit %> && 'SOLLAZO_VIP_Edit.aspx',
    remove: <%= remove %> && 'SOLLAZO_VIP_Delete.aspx',
    columns: [
        { field: 'v_numberID', title: '会员编号', sortable: true, width: 100 },
        { field: 'v_xingming', title: '姓名', sortable: true, width: 90 },
        { field: 'v_xingbie', title: '性别', sortable: true, width: 40 },
        { field: 'v_nianling', title: '年龄', sortable: true, width: 40 },
        { field: 'v_leixing', title: '会员类型', width: 80 },
        { field: 'v_hueiyuanzhuangtai', title: '会员状态', width: 80 },
        { field: 'v_ruhueiriqi', title: '入会日期', sortable: true, width: 90 },
        { field: 'v_cemp', title: '录入人', width: 80 },
        { field: 'op', title: '操作', width: <%= height %>, formatter: function (v, r) { return records(r) + '<a href="javascript:printVip(\'' + r.id + '\')">打印</a>'; } }
    ]
});
</script>
</body>
</html>
