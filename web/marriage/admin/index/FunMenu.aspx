<%@ Page Language="C#" Inherits="marriage_admin_index_FunMenu" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>菜单</title>
<style>body { font-size: 14px; } h4 { margin: 8px 0 4px; } ul { margin: 0; padding-left: 18px; }</style>
<base target="main" />
<script src="/marriage/admin/js/list.js"></script>
<script type="text/javascript">
// The add forms are popups that call window.opener.reload(...): it reloads the list in the work frame, if one is there.
function reload(which) { var m = parent.frames['main']; if (m && m.reload) m.reload(which); }
</script>
</head>
<body>
<asp:Panel ID="panelhueiyuan" runat="server" Visible="false">
<h4>会员管理</h4>
<ul>
<li id="hueiyuanchaxun" runat="server" visible="false"><a href="../SOLLAZO_VIP/SOLLAZO_VIP_Query.aspx">会员查询</a></li>
<li id="hueiyuantianjia" runat="server" visible="false"><a href="../SOLLAZO_VIP/SOLLAZO_VIP_Edit.aspx">会员添加</a></li>
<li id="hueiyuanguanli" runat="server" visible="false"><a href="../SOLLAZO_VIP/SOLLAZO_VIP.aspx">会员管理</a></li>
<li id="xiaofeidengji" runat="server" visible="false"><a href="../SOLLAZO_VIP_Consume/SOLLAZO_VIP_Consume_Insert.aspx" onclick="openForm(this.href); return false">消费登记</a></li>
<li id="xiaofeijilu" runat="server" visible="false"><a href="../SOLLAZO_VIP_Consume/SOLLAZO_VIP_Consume.aspx">消费记录</a></li>
</ul>
</asp:Panel>
<asp:Panel ID="panelyuejian" runat="server" Visible="false">
<h4>约见管理</h4>
<ul>
<li id="hueiyuanyuejian" runat="server" visible="false"><a href="../SOLLAZO_VIP_Appointment/SOLLAZO_VIP_Appointment_Insert.aspx" onclick="openForm(this.href); return false">会员约见</a></li>
<li id="hyyuejianchaxun" runat="server" visible="false"><a href="../SOLLAZO_VIP_Appointment/SOLLAZO_VIP_Appointment.aspx">会员约见查询</a></li>
<li id="guwenyuejian" runat="server" visible="false"><a href="../SOLLAZO_Emp_Appointment/SOLLAZO_Emp_Appointment_Insert.aspx" onclick="openForm(this.href); return false">顾问约见</a></li>
<li id="guwenyuejianchaxun" runat="server" visible="false"><a href="../SOLLAZO_Emp_Appointment/SOLLAZO_Emp_Appointment.aspx">顾问约见查询</a></li>
</ul>
</asp:Panel>
<asp:Panel ID="panelhuodong" runat="server" Visible="false">
<h4>联谊活动</h4>
<ul>
<li id="huodongtianjia" runat="server" visible="false"><a href="../SOLLAZO_Activity/SOLLAZO_Activity_Insert.aspx" onclick="openForm(this.href); return false">活动添加</a></li>
<li id="huodongchaxun" runat="server" visible="false"><a href="../SOLLAZO_Activity/SOLLAZO_Activity.aspx">活动查询</a></li>
<li id="hdduanxinfasong" runat="server" visible="false"><a href="../duanxin/DuanXinFaSong.aspx">短信发送</a></li>
<li id="xitongtishi" runat="server" visible="false"><a href="../SystemNnote/SOLLAZO_SystemNote.aspx">系统提醒</a></li>
</ul>
</asp:Panel>
<asp:Panel ID="panelpeidui" runat="server" Visible="false">
<h4>电脑配对</h4>
<ul>
<li><a href="../SOLLAZO_VIP/SOLLAZO_VIP_Query.aspx">条件配对</a></li>
</ul>
</asp:Panel>
<asp:Panel ID="paneltongji" runat="server" Visible="false">
<h4>统计查询</h4>
<ul>
<li><a href="../statistics/VipStatistics.aspx">会员统计</a></li>
<li><a href="../statistics/ManStatistics.aspx">男会员统计</a></li>
<li><a href="../statistics/WomanStatistics.aspx">女会员统计</a></li>
<li><a href="../statistics/AppointmentStatisics.aspx">会员约见统计</a></li>
<li><a href="../statistics/EmpAppointmentStatisics.aspx">顾问约见统计</a></li>
<li><a href="../statistics/ResultsStatistics.aspx">业绩统计</a></li>
</ul>
</asp:Panel>
<asp:Panel ID="panelxitongshezhi" runat="server" Visible="false">
<h4>系统设置</h4>
<ul>
<li id="yonghushezhi" runat="server" visible="false"><a href="../SOLLAZO_Employee_Account/SOLLAZO_Employee_Account.aspx">用户设置</a></li>
<li id="canshushezhi" runat="server" visible="false"><a href="Parameter.aspx">参数设置</a></li>
<li id="yuangongyuanli" runat="server" visible="false"><a href="../SOLLAZO_Employee/SOLLAZO_Employee.aspx">员工管理</a></li>
<li id="shujubeifen" runat="server" visible="false"><a href="backup.aspx">数据备份</a></li>
<li id="duanxinfasong" runat="server" visible="false"><a href="../duanxin/setInfoConfig.aspx">短信设置</a></li>
</ul>
</asp:Panel>
</body>
</html>
