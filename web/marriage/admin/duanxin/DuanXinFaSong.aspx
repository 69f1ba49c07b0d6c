<%@ Page Language="C#" Inherits="marriage_admin_duanxin_DuanXinFaSong" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>短信发送</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
</head>
<body>
<form id="search" onsubmit="search(); return false;">
姓名 <input name="v_xingming" /> 编号 <input name="v_numberID" /> 手机 <input name="v_shouji" />
性别 <select name="v_xingbie"><option value=""></option><option>男</option><option>女</option></select>
年龄 <input name="v_snianling" size="3" />-<input name="v_enianling" size="3" />
身高 <input name="v_sshengao" size="3" />-<input name="v_eshengao" size="3" />
入会日期 <input name="v_srhrq" size="10" />-<input name="v_erhrq" size="10" />
生日(月-日) <input name="v_chushengnianyue" size="5" />
<label><input type="checkbox" name="shengri" value="1" />今天生日</label><br />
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
<input type="submit" value="查询" /> <input type="button" value="给查询结果发短信" onclick="sms()" />
</form>
<table id="dg"></table>
<script>
function filters() {
    var o = {};
    $.each($('#search').serializeArray(), function () { if ($.trim(this.value) != '') o[this.name] = this.value; });
    return o;
}
function search() { $('#dg').datagrid('load', filters()); }
function reload() { $('#dg').datagrid('reload'); }
function sms() { window.open('SOLLAZO_InfoSand.aspx?' + $.param(filters()), 'sms', 'width=420,height=260'); }
$('#dg').datagrid({
    url: 'DuanXinFaSong_Dataview.aspx', pagination: true, rownumbers: true, singleSelect: true, idField: 'id',
    columns: [[
        { field: 'v_numberID', title: '编号', sortable: true, width: 80 },
        { field: 'v_xingming', title: '姓名', sortable: true, width: 100 },
        { field: 'v_xingbie', title: '性别', sortable: true, width: 40 },
        { field: 'v_nianling', title: '年龄', sortable: true, width: 40 },
        { field: 'v_leixing', title: '会员类型', width: 80 },
        { field: 'v_hueiyuanzhuangtai', title: '会员状态', width: 80 },
        { field: 'v_ruhueiriqi', title: '入会日期', sortable: true, width: 90 }
    ]]
});
</script>
</body>
</html>
