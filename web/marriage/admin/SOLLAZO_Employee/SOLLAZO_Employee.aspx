<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_Employee_SOLLAZO_Employee" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>员工管理</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
</head>
<body>
<table id="dg"></table>
<script>
function selected() {
    var row = $('#dg').datagrid('getSelected');
    if (!row) $.messager.show({ title: '提示', msg: '请先选择一行' });
    return row;
}
function reload(which) {
    var dg = $('#dg'), o = dg.datagrid('options');
    if (which == 'last') o.pageNumber = Math.max(1, Math.ceil((dg.datagrid('getData').total + 1) / o.pageSize));
    dg.datagrid('reload');
}
function add() { window.open('SOLLAZO_Employee_Insert.aspx', 'emp', 'width=480,height=420'); }
function edit() { var r = selected(); if (r) window.open('SOLLAZO_Employee_Edit.aspx?id=' + r.id, 'emp', 'width=480,height=420'); }
function del() {
    var r = selected();
    if (r) $.messager.confirm('删除', '删除员工 ' + r.e_name + '？', function (ok) {
        if (ok) $.post('SOLLAZO_Employee_Delete.aspx', { deleteKey: r.id }, function (j) {
            $.messager.show({ title: '删除', msg: j.data }); reload();
        }, 'json');
    });
}
$('#dg').datagrid({
    url: 'SOLLAZO_Employee_Dataview.aspx', pagination: true, rownumbers: true, singleSelect: true, idField: 'id',
    toolbar: [{ text: '添加', iconCls: 'icon-add', handler: add }, { text: '修改', iconCls: 'icon-edit', handler: edit },
              { text: '删除', iconCls: 'icon-remove', handler: del }],
    columns: [[
        { field: 'd_did', title: '部门', sortable: true, width: 80 },
        { field: 'e_name', title: '姓名', sortable: true, width: 100 },
        { field: 'e_sex', title: '性别', sortable: true, width: 40 },
        { field: 'e_idCard', title: '身份证号码', width: 150 },
        { field: 'e_nativePlace', title: '籍贯', width: 80 },
        { field: 'e_contact', title: '联系电话', width: 100 },
        { field: 'e_wdate', title: '入职日期', sortable: true, width: 130 },
        { field: 'e_note', title: '备注', width: 150 }
    ]]
});
</script>
</body>
</html>
