<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_Consume_SOLLAZO_VIP_Consume" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>消费记录</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
<script src="/marriage/admin/js/list.js"></script>
</head>
<body>
<form id="search">
编号 <input name="v_numberID" /> 姓名 <input name="v_xingming" />
会员类型 <select name="v_leixing"><option value=""></option><%= leixing %></select>
会员状态 <select name="v_hueiyuanzhuangtai"><option value=""></option><%= hueiyuanzhuangtai %></select>
婚姻状况 <select name="v_hyzhuangkuang"><option value=""></option><%= hyzhuangkuang %></select>
子女情况 <select name="v_zinvqingkuang"><option value=""></option><%= zinvqingkuang %></select>
学历 <select name="v_xueli"><option value=""></option><%= v_xueli %></select>
月收入 <select name="v_yueshouru"><option value=""></option><%= v_yueshouru %></select><br />
住房 <select name="v_zhufangqingkuang"><option value=""></option><%= v_zhufangqingkuang %></select>
备车 <select name="v_beicheqingkuang"><option value=""></option><%= v_beicheqingkuang %></select>
户籍地 <select name="v_hujidi"><option value=""></option><%= v_hujidi %></select>
居住地 <select name="v_juzhudi"><option value=""></option><%= v_juzhudi %></select>
职业 <select name="v_zhiye"><option value=""></option><%= v_zhiye %></select>
工作地点 <select name="v_gongzuodidian"><option value=""></option><%= v_gongzuodidian %></select>
<input type="submit" value="查询" />
</form>
<table id="dg"></table>
<script>
// Members found by the search; a member's payments open in SOLLAZO-VIP-Consume-Info.
listPage({
    url: '../SOLLAZO_VIP/SOLLAZO_VIP_Dataview.aspx',
    insert: false, edit: false, remove: false,
    columns: [
        { field: 'v_numberID', title: '编号', sortable: true, width: 80 },
        { field: 'v_xingming', title: '姓名', sortable: true, width: 100 },
        { field: 'v_xingbie', title: '性别', width: 40 },
        { field: 'v_leixing', title: '会员类型', width: 80 },
        { field: 'v_hueiyuanzhuangtai', title: '会员状态', width: 80 },
        { field: 'id', title: '消费', width: 80, formatter: function (v) { return '<a href="SOLLAZO-VIP-Consume-Info.aspx?id=' + v + '">消费记录</a>'; } }
    ]
});
</script>
</body>
</html>
