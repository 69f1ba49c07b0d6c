<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_Employee_SOLLAZO_Employee_Select" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>选择员工</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
</head>
<body>
<!-- The picker of the forms that need an employee, SOLLAZO_Employee_Select.aspx?hf=<id of the
     opener's field for the employee's id>&txt=<id of its field for the name>: a double click (or 选择)
     fills both, hands the row's id and name to the opener's selectEmployee(id, name) where it has
     one, and closes the window. -->
<form onsubmit="$('#dg').datagrid('load', { e_name: $('#e_name').val() }); return false;">
姓名 <input id="e_name" /> <input type="submit" value="查询" /> <input type="button" value="选择" onclick="pick()" />
</form>
<table id="dg"></table>
<script>
function pick() {
    var r = $('#dg').datagrid('getSelected');
    if (!r) { $.messager.show({ title: '提示', msg: '请先选择一行' }); return; }
    var m = /[?&]hf=([^&]*)&txt=([^&]*)/.exec(location.search), d = window.opener.document;
    if (m) { d.getElementById(m[1]).value = r.id; d.getElementById(m[2]).value = r.e_name; }
    if (window.opener.selectEmployee) window.opener.selectEmployee(r.id, r.e_name);
    window.close();
}
$('#dg').datagrid({
    url: 'SOLLAZO_Employee_SelectDataView.aspx', pagination: true, rownumbers: true, singleSelect: true, idField: 'id',
    onDblClickRow: pick,
    columns: [[
        { field: 'd_did', title: '部门', width: 80 },
        { field: 'e_name', title: '姓名', sortable: true, width: 100 },
        { field: 'e_sex', title: '性别', width: 40 },
        { field: 'e_contact', title: '联系电话', width: 100 }
    ]]
});
</script>
</body>
</html>
