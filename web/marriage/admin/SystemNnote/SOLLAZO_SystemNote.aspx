<%@ Page Language="C#" Inherits="marriage_admin_SystemNnote_SOLLAZO_SystemNote" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>系统提醒</title></head>
<body>
<h3>系统提醒</h3>
</body>
</html>
