<%@ Page Language="C#" Inherits="admin_index_UpdatePassword" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>修改密码</title>
<script type="text/javascript" src="/easyui/js/jquery.min.js"></script>
</head>
<body>
<h3>修改用户名和密码</h3>
<form id="f">
<p>原用户名 <input name="oldName" /></p>
<p>原密码 <input name="oldPassword" type="password" /></p>
<p>新用户名 <input name="newName" /></p>
<p>新密码 <input name="newPassword" type="password" /></p>
<p>确认新密码 <input name="newPasswordTow" type="password" /></p>
<p><input type="submit" value="修改" /></p>
</form>
<script type="text/javascript">
$('#f').submit(function () {
    var f = this;
    if (f.newPassword.value != f.newPasswordTow.value) { alert('两次输入的新密码不一致！'); return false; }
    $.post('UpdatePassword.aspx', $(f).serialize(), function (d) {
        alert(d.state == 1 ? '修改成功！' : d.msg);
    }, 'json');
    return false;
});
</script>
</body>
</html>
