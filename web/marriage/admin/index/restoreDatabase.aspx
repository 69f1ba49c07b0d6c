<%@ Page Language="C#" Inherits="SB_admin_index_restoreDatabase" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>上传备份</title></head>
<body>
<form runat="server">
<p>备份文件（.bak） <asp:FileUpload ID="InputFile" runat="server" /></p>
<p><asp:Button ID="Button1" runat="server" Text="上传" OnClick="Button1_Click" /></p>
</form>
</body>
</html>
