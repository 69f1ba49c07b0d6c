// The parameter lists (SOLLAZO_*.aspx here): each page answers its own requests: value+sort(+key)
// adds (edits), rows+page(+sort, order) lists {total, rows}, deleteKey and deleteList delete.
// p is the table's column prefix, so a header sorts by the column's own name (ah_value, ...).
function dictPage(p) {
    var grid = $('#dg'), url = location.pathname, f = $('#f').attr('onsubmit', 'return false')
        .append('名称 <input name="value" /> 排序 <input name="sort" size="5" value="0" />');
    var v = f.find('[name=value]')[0], s = f.find('[name=sort]')[0];
    function col(name, title, width) {
        return { field: p + name, title: title, width: width, sortable: true, formatter: function (v, r) { return r[name]; } };
    }
    function post(data) {
        $.post(url, data, function (d) {
            $.messager.show({ title: '提示', msg: d.data || (d.state == 1 ? '已保存' : '保存失败') });
            grid.datagrid('clearChecked');
            grid.datagrid('reload');
        }, 'json').fail(function () { $.messager.alert('提示', '操作失败，排序须为整数'); });
    }
    grid.datagrid({
        url: url, pagination: true, rownumbers: true, idField: 'id',
        columns: [[{ field: 'ck', checkbox: true }, col('value', '名称', 200), col('sort', '排序', 60), col('cdate', '日期', 150)]],
        onSelect: function (i, r) { v.value = r.value; s.value = r.sort; },
        toolbar: [
            { text: '添加', handler: function () { post({ value: v.value, sort: s.value }); } },
            { text: '修改', handler: function () {
                var r = grid.datagrid('getSelected');
                if (r) post({ key: r.id, value: v.value, sort: s.value }); else $.messager.alert('提示', '请先选择一行');
            } },
            { text: '删除', handler: function () {
                var ids = $.map(grid.datagrid('getChecked'), function (r) { return r.id; });
                if (!ids.length) { $.messager.alert('提示', '请先选择一行'); return; }
                $.messager.confirm('提示', '确定删除选中的 ' + ids.length + ' 项?', function (ok) {
                    if (ok) post(ids.length == 1 ? { deleteKey: ids[0] } : { deleteList: ids.join(',') });
                });
            } }
        ]
    });
}
