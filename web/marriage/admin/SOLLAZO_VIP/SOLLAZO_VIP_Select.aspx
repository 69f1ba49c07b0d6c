<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_Select" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>选择会员</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
</head>
<body>
<!-- The member picker of the forms: SOLLAZO_VIP_Select.aspx?hf=<id of the opener's field for the
     member's id>&txt=<id of the opener's field for the member's name>. A double click (or 选择)
     fills both, calls the opener's vipSelected(row) where it has one, and closes the window. -->
<form onsubmit="$('#dg').datagrid('load', { v_numberID: $('#v_numberID').val(), v_xingming: $('#v_xingming').val(), v_xingbie: $('#v_xingbie').val() }); return false;">
会员编号 <input id="v_numberID" size="10" /> 姓名 <input id="v_xingming" size="10" />
性别 <select id="v_xingbie"><option value="">不限</option><option>男</option><option>女</option></select>
<input type="submit" value="查询" /> <input type="button" value="选择" onclick="pick()" />
</form>
<table id="dg"></table>
<script>
function arg(name) {
    var m = new RegExp('[?&]' + name + '=([^&]*)').exec(location.search);
    return m ? decodeURIComponent(m[1]) : '';
}
function pick() {
    var r = $('#dg').datagrid('getSelected');
    if (!r) { $.messager.show({ title: '提示', msg: '请先选择一行' }); return; }
    var d = window.opener.document, hf = d.getElementById(arg('hf')), txt = d.getElementById(arg('txt'));
    if (hf) hf.value = r.id;
    if (txt) txt.value = r.v_xingming;
    if (window.opener.vipSelected) window.opener.vipSelected(r);
    window.close();
}
$('#dg').datagrid({
    url: 'SOLLAZO_VIP_SelectDataView.aspx', pagination: true, rownumbers: true, singleSelect: true, idField: 'id',
    onDblClickRow: pick,
    columns: [[
        { field: 'v_numberID', title: '会员编号', sortable: true, width: 100 },
        { field: 'v_xingming', title: '姓名', sortable: true, width: 100 },
        { field: 'v_xingbie', title: '性别', width: 40 },
        { field: 'v_nianling', title: '年龄', sortable: true, width: 40 }
    ]]
});
</script>
</body>
</html>
