<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_Query" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>会员查询</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
<script src="/marriage/admin/js/list.js"></script>
</head>
<body>
<!-- The search form: its results come from the list's data view in search mode (mode=query). -->
<form id="search">
<table>
<tr><td>会员编号</td><td><input name="v_numberID" size="12" /></td><td>姓名</td><td><input name="v_xingming" size="12" /></td>
    <td>性别</td><td><select name="v_xingbie"><option value="">不限</option><option>男</option><option>女</option></select></td>
    <td>年龄</td><td><input name="minnianling" size="3" />-<input name="maxnianling" size="3" /></td></tr>
<tr><td>会员类型</td><td><select name="v_leixing"><option value="">不限</option><%= leixing %></select></td>
    <td>会员状态</td><td><select name="v_hueiyuanzhuangtai"><option value="">不限</option><%= hueiyuanzhuangtai %></select></td>
    <td>婚姻状况</td><td><select name="v_hyzhuangkuang"><option value="">不限</option><%= hyzhuangkuang %></select></td>
    <td>子女情况</td><td><select name="v_zinvqingkuang"><option value="">不限</option><%= zinvqingkuang %></select></td></tr>
<tr><td>学历</td><td><select name="v_xueli"><option value="">不限</option><%= v_xueli %></select></td>
    <td>月收入</td><td><select name="v_yueshouru"><option value="">不限</option><%= v_yueshouru %></select></td>
    <td>住房情况</td><td><select name="v_zhufangqingkuang"><option value="">不限</option><%= v_zhufangqingkuang %></select></td>
    <td>购车情况</td><td><select name="v_beicheqingkuang"><option value="">不限</option><%= v_beicheqingkuang %></select></td></tr>
<tr><td>户籍地</td><td><select name="v_hujidi"><option value="">不限</option><%= v_hujidi %></select></td>
    <td>居住地</td><td><select name="v_juzhudi"><option value="">不限</option><%= v_juzhudi %></select></td>
    <td>职业</td><td><select name="v_zhiye"><option value="">不限</option><%= v_zhiye %></select></td>
    <td>工作地点</td><td><select name="v_gongzuodidian"><option value="">不限</option><%= v_gongzuodidian %></select></td></tr>
<tr><td>入会日期</td><td colspan="3"><input name="minruhueiriqi" size="10" />-<input name="maxruhueiriqi" size="10" /></td>
    <td colspan="4"><input type="submit" value="查询" /></td></tr>
</table>
</form>
<table id="dg"></table>
<script>
function printVip(id) { window.open('SOLLAZO_VIP_Print.aspx?id=' + id, 'print', 'width=900,height=700,scrollbars=yes'); }
listPage({
    url: 'SOLLAZO_VIP_Dataview.aspx?mode=query',
    columns: [
        { field: 'v_numberID', title: '会员编号', sortable: true, width: 100 },
        { field: 'v_xingming', title: '姓名', sortable: true, width: 90 },
        { field: 'v_xingbie', title: '性别', sortable: true, width: 40 },
        { field: 'v_nianling', title: '年龄', sortable: true, width: 40 },
        { field: 'v_leixing', title: '会员类型', width: 80 },
        { field: 'v_hueiyuanzhuangtai', title: '会员状态', width: 80 },
        { field: 'v_ruhueiriqi', title: '入会日期', sortable: true, width: 90 },
        { field: 'v_cemp', title: '录入人', width: 80 },
        { field: 'op', title: '操作', width: 50, formatter: function (v, r) { return '<a href="javascript:printVip(\'' + r.id + '\')">打印</a>'; } }
    ]
});
</script>
</body>
</html>
