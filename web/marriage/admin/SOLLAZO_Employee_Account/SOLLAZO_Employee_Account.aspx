<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_Employee_Account_SOLLAZO_Employee_Account" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>账户管理</title>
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
function add() { window.open('SOLLAZO_Employee_Account_Insert.aspx', 'account', 'width=520,height=560'); }
function edit() { var r = selected(); if (r) window.open('SOLLAZO_Employee_Account_Edit.aspx?id=' + r.id, 'account', 'width=520,height=560'); }
function del() {
    var r = selected();
    if (r) $.messager.confirm('删除', '删除账户 ' + r.ea_user + '？', function (ok) {
        if (ok) $.post('SOLLAZO_Employee_Account_Delete.aspx', { deleteKey: r.id }, function (j) {
            $.messager.show({ title: '删除', msg: j.data }); reload();
        }, 'json');
    });
}
function setShow(id, show) {
    $.post('SOLLAZO_Employee_Account_SetShow.aspx', { id: id, column: 'ea_islogin', show: show }, function (j) {
        $.messager.show({ title: '登录', msg: j.data }); reload();
    }, 'json');
}
$('#dg').datagrid({
    url: 'SOLLAZO_Employee_Account_Dataview.aspx', pagination: true, rownumbers: true, singleSelect: true, idField: 'id',
    toolbar: [{ text: '添加', iconCls: 'icon-add', handler: add }, { text: '修改', iconCls: 'icon-edit', handler: edit },
              { text: '删除', iconCls: 'icon-remove', handler: del }],
    columns: [[
        { field: 'ea_eid', title: '员工', sortable: true, width: 100 },
        { field: 'ea_user', title: '帐号', sortable: true, width: 100 },
        { field: 'ea_islogin', title: '允许登录', width: 90, formatter: function (v, r) {
            var on = v == 'True';
            return (on ? '是' : '否') + ' <a href="javascript:setShow(\'' + r.id + '\',' + !on + ')">' + (on ? '禁止' : '允许') + '</a>';
        } },
        { field: 'ea_cdate', title: '创建日期', sortable: true, width: 130 },
        { field: 'ea_note', title: '备注', width: 150 }
    ]]
});
</script>
</body>
</html>
