<%@ Page Language="C#" Inherits="mobile_Info" %>
<%@ Register TagPrefix="uc" TagName="Header" Src="~/mobile/Style/Header.ascx" %>
<%@ Register TagPrefix="uc" TagName="Footer" Src="~/mobile/Style/Footer.ascx" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><meta id="viewport" name="viewport" content="width=device-width, initial-scale=1" runat="server" /><title>我的资料</title></head>
<body>
<uc:Header ID="Header1" runat="server" />
<% if (!string.IsNullOrEmpty(zhaopian)) { %><p><img src="/marriage/control/ps/<%: zhaopian %>/<%: id %>.jpg" width="120" alt="" /></p><% } %>
<div><asp:Repeater ID="rpt_photos" runat="server"><ItemTemplate><img src="/marriage/control/ps/<%# Eval("vp_imgPath") %>/<%# Eval("vp_id") %>.jpg" width="80" alt="" /> </ItemTemplate></asp:Repeater></div>
<h3>基本资料</h3>
<table id="profile">
<tr><td>会员编号</td><td><%: numberid %></td></tr>
<tr><td>昵称</td><td><%: nicheng %></td></tr>
<tr><td>性别</td><td><%: xingbie %></td></tr>
<tr><td>年龄</td><td><%: nianling %></td></tr>
<tr><td>身高</td><td><%: shengao %></td></tr>
<tr><td>体重</td><td><%: tizhong %></td></tr>
<tr><td>户口</td><td><%: hukou %></td></tr>
<tr><td>居住地</td><td><%: juzhudi %></td></tr>
<tr><td>手机</td><td><%: shouji %></td></tr>
<tr><td>备注</td><td><%: beizhu %></td></tr>
<tr><td>学历</td><td><select disabled="disabled"><option>未选</option><asp:Repeater ID="rpt_edu" runat="server"><ItemTemplate><option<%# Eval("xl_id").ToString() == xueli ? " selected=\"selected\"" : "" %>><%# Eval("xl_value") %></option></ItemTemplate></asp:Repeater></select></td></tr>
<tr><td>月收入</td><td><select disabled="disabled"><option>未选</option><asp:Repeater ID="rpt_sal" runat="server"><ItemTemplate><option<%# Eval("ysr_id").ToString() == yueshouru ? " selected=\"selected\"" : "" %>><%# Eval("ysr_value") %></option></ItemTemplate></asp:Repeater></select></td></tr>
<tr><td>职业</td><td><select disabled="disabled"><option>未选</option><asp:Repeater ID="rpt_zhiye" runat="server"><ItemTemplate><option<%# Eval("zy_id").ToString() == zhiye ? " selected=\"selected\"" : "" %>><%# Eval("zy_value") %></option></ItemTemplate></asp:Repeater></select></td></tr>
<tr><td>婚姻状况</td><td><select disabled="disabled"><option>未选</option><asp:Repeater ID="rpt_hyzk" runat="server"><ItemTemplate><option<%# Eval("hyzk_id").ToString() == hunyingzhuangkuang ? " selected=\"selected\"" : "" %>><%# Eval("hyzk_value") %></option></ItemTemplate></asp:Repeater></select></td></tr>
<tr><td>子女情况</td><td><select disabled="disabled"><option>未选</option><asp:Repeater ID="rpt_znqk" runat="server"><ItemTemplate><option<%# Eval("znqk_id").ToString() == zinvqingkuang ? " selected=\"selected\"" : "" %>><%# Eval("znqk_value") %></option></ItemTemplate></asp:Repeater></select></td></tr>
<tr><td>住房情况</td><td><select disabled="disabled"><option>未选</option><asp:Repeater ID="rpt_house" runat="server"><ItemTemplate><option<%# Eval("zfqk_id").ToString() == zhufangqingkuang ? " selected=\"selected\"" : "" %>><%# Eval("zfqk_value") %></option></ItemTemplate></asp:Repeater></select></td></tr>
<tr><td>备车情况</td><td><select disabled="disabled"><option>未选</option><asp:Repeater ID="rpt_car" runat="server"><ItemTemplate><option<%# Eval("bcqk_id").ToString() == beicheqingkuang ? " selected=\"selected\"" : "" %>><%# Eval("bcqk_value") %></option></ItemTemplate></asp:Repeater></select></td></tr>
<tr><td>民族</td><td><select disabled="disabled"><option>未选</option><asp:Repeater ID="rpt_minzu" runat="server"><ItemTemplate><option<%# Eval("mz_id").ToString() == minzhu ? " selected=\"selected\"" : "" %>><%# Eval("mz_value") %></option></ItemTemplate></asp:Repeater></select></td></tr>
</table>
<h3>择偶条件</h3>
<table>
<tr><td>年龄</td><td><%: yixiang_niangling %></td></tr>
<tr><td>身高</td><td><%: yixiang_shengao %></td></tr>
<tr><td>体重</td><td><%: yixiang_tizhong %></td></tr>
<tr><td>学历</td><td><%: yixiang_xueli %></td></tr>
<tr><td>月收入</td><td><%: yixiang_yueshouru %></td></tr>
<tr><td>户口</td><td><%: yixiang_hukou %></td></tr>
<tr><td>居住地</td><td><%: yixiang_juzhudi %></td></tr>
<tr><td>婚姻</td><td><%: yixiang_hunyinzhuangkuang %></td></tr>
<tr><td>子女</td><td><%: yixiang_zinvqingkuang %></td></tr>
<tr><td>购房</td><td><%: yixiang_goufangqingkuang %></td></tr>
<tr><td>购车</td><td><%: yixiang_goucheqingkuang %></td></tr>
</table>
<h3>计划安排</h3>
<table>
<tr><td>何时结婚</td><td><%: guihua_heshijiehun %></td></tr>
<tr><td>对方考察</td><td><%: guihua_duifangkanzhong %></td></tr>
<tr><td>婚礼仪式</td><td><%: guihua_hunliyishi %></td></tr>
<tr><td>与父母同住</td><td><%: guihua_fumuzhufou %></td></tr>
<tr><td>要孩子</td><td><%: guihua_xiangyaohaizi %></td></tr>
<tr><td>婚后计划</td><td><%: guihua_chuyiqiingkuang %></td></tr>
<tr><td>家务分工</td><td><%: guihua_jiawufengong %></td></tr>
</table>
<uc:Footer ID="Footer" runat="server" />
</body>
</html>
