<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_Photo_SOLLAZO_VIP_Photo" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" /><title>会员照片</title>
<link rel="stylesheet" href="/easyui/css/easyui.css" />
<script src="/easyui/js/jquery.min.js"></script>
<script src="/easyui/js/jquery.easyui.min.js"></script>
<script src="/easyui/locale/easyui-lang-zh_CN.js"></script>
<script src="/marriage/admin/js/list.js"></script>
</head>
<body>
<table id="dg"></table>
<script>
var vid = '<%= HttpUtility.JavaScriptStringEncode(vid) %>';
listPage({
    url: 'SOLLAZO_VIP_Photo_Dataview.aspx?vp_vid=' + encodeURIComponent(vid),
    insert: <%= add %> && 'SOLLAZO_VIP_Photo_Insert.aspx?id=' + encodeURIComponent(vid),
    edit: false,
    remove: <%= remove %> && 'SOLLAZO_VIP_Photo_Delete.aspx',
    columns: [
        { field: 'vp_imgPath', title: '照片', width: 130, formatter: function (v, r) { return '<a href="/marriage/control/ps/' + v + '/' + r.id + '.jpg" target="_blank"><img src="/marriage/control/ps/' + v + '/' + r.id + '.jpg" height="90" /></a>'; } },
        { field: 'vp_title', title: '标题', width: 160 },
        { field: 'vp_cdate', title: '上传时间', sortable: true, width: 140 }
    ]
});
</script>
</body>
</html>
