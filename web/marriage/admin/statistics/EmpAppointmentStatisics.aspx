<%@ Page Language="C#" Inherits="marriage_admin_statistics_EmpAppointmentStatisics" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>员工约见统计</title></head>
<body>
<form id="form1" runat="server">
<h3>员工约见统计</h3>
顾问 <input id="empName" name="empName" readonly="readonly" value="<%: Request.Form["empName"] %>" /><asp:HiddenField ID="hfEmpID" runat="server" />
<input type="button" value="选择" onclick="window.open('../SOLLAZO_Employee/SOLLAZO_Employee_Select.aspx', 'pick', 'width=520,height=480')" />
<input type="button" value="全部" onclick="selectEmployee('', '')" />
<script>
function selectEmployee(id, name) { document.getElementById('hfEmpID').value = id; document.getElementById('empName').value = name; }
</script>
<asp:Button ID="btnSubmit" runat="server" Text="统计" OnClick="btnSubmit_Click" />
<asp:GridView ID="dataView" runat="server" />
</form>
</body>
</html>
