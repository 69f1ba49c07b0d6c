// The staff list pages' datagrid (jQuery EasyUI): o.url answers rows/page/sort/order with {total, rows};
// o.insert, o.edit, o.remove are the form and delete pages, or false where the user lacks the right.
// The forms call window.opener.reload() or reload('last'); a form #search filters the grid.
// openForm opens a form as the popup they expect (the menu's add items use it too).
function openForm(url) { window.open(url, 'form', 'width=640,height=640,scrollbars=yes'); }
function listPage(o) {
    var grid = $('#dg');
    window.reload = function (which) {
        if (which != 'last') { grid.datagrid('reload'); return; }
        var p = grid.datagrid('getPager').pagination('options');
        grid.datagrid('gotoPage', Math.max(1, Math.ceil((p.total + 1) / p.pageSize)));
    };
    function selected(go) {
        var row = grid.datagrid('getSelected');
        if (row) go(row); else $.messager.alert('提示', '请先选择一行');
    }
    var tools = [];
    if (o.insert) tools.push({ text: '添加', handler: function () { openForm(o.insert); } });
    if (o.edit) tools.push({ text: '修改', handler: function () { selected(function (r) { openForm(o.edit + '?id=' + r.id); }); } });
    if (o.remove) tools.push({ text: '删除', handler: function () {
        selected(function (r) {
            $.messager.confirm('提示', '确定删除该项?', function (ok) {
                if (ok) $.post(o.remove, { deleteKey: r.id }, function (d) { $.messager.show({ title: '提示', msg: d.data }); grid.datagrid('reload'); }, 'json');
            });
        });
    } });
    grid.datagrid({ url: o.url, columns: [o.columns], toolbar: tools, pagination: true, rownumbers: true, singleSelect: true, idField: 'id' });
    $('#search').submit(function () {
        var f = {};
        $.each($(this).serializeArray(), function () { if ($.trim(this.value) != '') f[this.name] = this.value; });
        grid.datagrid('load', f);
        return false;
    });
}
