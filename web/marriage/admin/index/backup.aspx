<%@ Page Language="C#" Inherits="CRM_index_backup" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>数据备份</title>
<link rel="stylesheet" type="text/css" href="/easyui/css/easyui.css" />
<script type="text/javascript" src="/easyui/js/jquery.min.js"></script>
<script type="text/javascript" src="/easyui/js/jquery.easyui.min.js"></script>
<script type="text/javascript" src="/easyui/locale/easyui-lang-zh_CN.js"></script>
</head>
<body>
<form id="search">文件名 <input name="query" /> <input type="submit" value="查询" /></form>
<table id="dg" style="height:420px"></table>
<script type="text/javascript">
var grid = $('#dg');
function reload() { grid.datagrid('reload'); }
function show(d) { $.messager.show({ title: '提示', msg: d.data || (d.state == 1 ? '操作成功！' : '操作失败！') }); reload(); }
function selected(go) {
    var row = grid.datagrid('getSelected');
    if (row) go(row); else $.messager.alert('提示', '请先选择一个备份');
}
grid.datagrid({
    url: 'backup.aspx', queryParams: { showData: 1 }, singleSelect: true, rownumbers: true, idField: 'id',
    columns: [[{ field: 'f_name', title: '文件名', width: 360 }, { field: 'f_size', title: '大小', width: 100 }, { field: 'f_date', title: '日期', width: 160 }]],
    toolbar: [
        { text: '备份当前数据', iconCls: 'icon-add', handler: function () {
            $.messager.prompt('备份', '备份文件名（可不填）', function (name) {
                if (name !== undefined) $.post('backup.aspx', { backData: 1, FileName: name }, show, 'json');
            });
        } },
        { text: '上传备份', iconCls: 'icon-redo', handler: function () { window.open('restoreDatabase.aspx', 'upload', 'width=480,height=200'); } },
        { text: '下载', iconCls: 'icon-save', handler: function () {
            selected(function (r) { location.href = 'backup.aspx?down=1&fileName=' + encodeURIComponent(r.id); });
        } },
        { text: '重命名', iconCls: 'icon-edit', handler: function () {
            selected(function (r) {
                $.messager.prompt('重命名', '新文件名（不含 .bak）', function (name) {
                    if (name !== undefined) $.post('backup.aspx', { edit: 1, fileName: r.id, newName: name }, show, 'json');
                });
            });
        } },
        { text: '删除', iconCls: 'icon-remove', handler: function () {
            selected(function (r) {
                $.messager.confirm('提示', '确定删除备份 ' + r.f_name + '?', function (ok) {
                    if (ok) $.post('backup.aspx', { remove: 1, fileName: r.id }, show, 'json');
                });
            });
        } },
        { text: '还原', iconCls: 'icon-undo', handler: function () {
            selected(function (r) {
                $.messager.confirm('提示', '用备份 ' + r.f_name + ' 还原数据库？当前数据将被替换。', function (ok) {
                    if (ok) $.post('backup.aspx', { restore: 1, fileName: r.id }, show, 'json');
                });
            });
        } }
    ]
});
$('#search').submit(function () { grid.datagrid('load', { showData: 1, query: this.query.value }); return false; });
</script>
</body>
</html>
