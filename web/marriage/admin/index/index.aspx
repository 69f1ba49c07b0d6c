<%@ Page Language="C#" Inherits="marriage_admin_index_index" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>首页</title></head>
<body>
<h3>欢迎使用婚介管理系统</h3>
<p>请从左侧菜单选择要进行的工作。</p>
</body>
</html>
