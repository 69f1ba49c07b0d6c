<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_Photo_SOLLAZO_VIP_Photo_Insert" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>上传会员照片</title></head>
<body>
<form runat="server" enctype="multipart/form-data">
<p><input type="file" name="photo1" /></p>
<p><input type="file" name="photo2" /></p>
<p><input type="file" name="photo3" /></p>
<p><input type="file" name="photo4" /></p>
<p><input type="file" name="photo5" /></p>
<asp:Button ID="btnUpload" runat="server" Text="上传" OnClick="btnUpload_Click" />
</form>
</body>
</html>
