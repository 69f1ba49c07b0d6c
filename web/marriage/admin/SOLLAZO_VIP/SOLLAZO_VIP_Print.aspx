<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_Print" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" />
<title>会员资料（打印）</title>
<style type="text/css">
  /* A profile to read and print: the fields show their values without the look of inputs. */
  input[type=text], select, textarea { border: none; background: transparent; color: #000; font: inherit; resize: none; }
  @media print { .noprint { display: none; } }
</style>
</head>
<body>
<form id="form1" runat="server">
<table border="1" cellspacing="0" cellpadding="3">
  <tr><th colspan="6">基本资料</th></tr>
  <tr>
    <td>会员编号</td>
    <td><asp:TextBox ID="txtv_numberID" runat="server" MaxLength="50" /></td>
    <td>入会日期</td>
    <td><asp:TextBox ID="txtv_ruhueiriqi" runat="server" /></td>
    <td>会员类型</td>
    <td><asp:DropDownList ID="ddlv_leixing" runat="server" /></td>
  </tr>
  <tr>
    <td>姓名</td>
    <td><asp:TextBox ID="txtv_xingming" runat="server" MaxLength="50" /></td>
    <td>性别</td>
    <td><asp:DropDownList ID="txtv_xingbie" runat="server">
          <asp:ListItem Text="请选择" Value="" />
          <asp:ListItem Text="男" Value="男" />
          <asp:ListItem Text="女" Value="女" />
        </asp:DropDownList></td>
    <td>身份证号</td>
    <td><asp:TextBox ID="txtv_shenfenzheng" runat="server" MaxLength="50" /></td>
  </tr>
  <tr>
    <td>出生日期</td>
    <td><asp:TextBox ID="txtv_chushengnianyue" runat="server" /></td>
    <td>年龄</td>
    <td><asp:TextBox ID="txtv_nianling" runat="server" Width="50" /></td>
    <td>属相 / 星座</td>
    <td><asp:DropDownList ID="ddlv_shuxiang" runat="server" /> <asp:DropDownList ID="ddlv_xingzuo" runat="server" /></td>
  </tr>
  <tr>
    <td>照片</td>
    <td colspan="3"><asp:Image ID="idImg" runat="server" AlternateText="暂无照片" /></td>
    <td>照片说明</td>
    <td><asp:TextBox ID="txtv_zhaopianshuoming" runat="server" MaxLength="50" /><br />
        <asp:CheckBox ID="chkv_gongkaizhaopian" runat="server" Text="公开照片" /></td>
  </tr>
  <tr><th colspan="6">身体与生活</th></tr>
  <tr>
    <td>身高(厘米)</td>
    <td><asp:TextBox ID="txtv_shengao" runat="server" Width="50" /></td>
    <td>体重(公斤)</td>
    <td><asp:TextBox ID="txtv_tizhong" runat="server" Width="50" /></td>
    <td>体型</td>
    <td><asp:DropDownList ID="ddlv_tixing" runat="server" /></td>
  </tr>
  <tr>
    <td>血型</td>
    <td><asp:DropDownList ID="ddlv_xuexing" runat="server" /></td>
    <td>健康状况</td>
    <td><asp:DropDownList ID="ddlv_jkzhuangkuang" runat="server" /></td>
    <td>民族</td>
    <td><asp:DropDownList ID="ddlv_minzu" runat="server" /></td>
  </tr>
  <tr>
    <td>是否吸烟</td>
    <td><asp:DropDownList ID="ddlv_shifouxiyan" runat="server" /></td>
    <td>是否喝酒</td>
    <td><asp:DropDownList ID="ddlv_shifouhejiu" runat="server" /></td>
    <td>性格</td>
    <td><asp:DropDownList ID="ddlv_xingge" runat="server" /></td>
  </tr>
  <tr>
    <td>爱好</td>
    <td colspan="5"><asp:CheckBoxList ID="cblAiHao" runat="server" RepeatDirection="Horizontal" RepeatLayout="Flow" /></td>
  </tr>
  <tr><th colspan="6">教育与工作</th></tr>
  <tr>
    <td>学历</td>
    <td><asp:DropDownList ID="ddlv_xueli" runat="server" /></td>
    <td>毕业学校</td>
    <td><asp:TextBox ID="txtv_biyexuexiao" runat="server" MaxLength="50" /></td>
    <td>专业</td>
    <td><asp:TextBox ID="txtv_zhuanye" runat="server" MaxLength="50" /></td>
  </tr>
  <tr>
    <td>职业</td>
    <td><asp:DropDownList ID="ddlv_zhiye" runat="server" /></td>
    <td>职称</td>
    <td><asp:TextBox ID="txtv_zhicheng" runat="server" MaxLength="50" /></td>
    <td>职务</td>
    <td><asp:TextBox ID="txtv_zhiwu" runat="server" MaxLength="50" /></td>
  </tr>
  <tr>
    <td>工作单位</td>
    <td><asp:TextBox ID="txtv_gongzuodanwei" runat="server" MaxLength="50" /></td>
    <td>单位性质</td>
    <td><asp:DropDownList ID="ddlv_danweixingzhi" runat="server" /></td>
    <td>工作地点</td>
    <td><asp:DropDownList ID="ddlv_gongzuodidian" runat="server" /></td>
  </tr>
  <tr>
    <td>月收入</td>
    <td><asp:DropDownList ID="ddlv_yueshouru" runat="server" /></td>
    <td>特长及证书</td>
    <td colspan="3"><asp:TextBox ID="txtv_tcjzhengshu" runat="server" TextMode="MultiLine" Rows="2" Columns="50" /></td>
  </tr>
  <tr><th colspan="6">家庭与住所</th></tr>
  <tr>
    <td>婚姻状况</td>
    <td><asp:DropDownList ID="ddlv_hyzhuangkuang" runat="server" /></td>
    <td>子女情况</td>
    <td><asp:DropDownList ID="ddlv_zinvqingkuang" runat="server" /></td>
    <td>住房情况</td>
    <td><asp:DropDownList ID="ddlv_zhufangqingkuang" runat="server" /></td>
  </tr>
  <tr>
    <td>购车情况</td>
    <td><asp:DropDownList ID="ddlv_beicheqingkuang" runat="server" /></td>
    <td>户籍地</td>
    <td><asp:DropDownList ID="ddlv_hujidi" runat="server" /></td>
    <td>居住地</td>
    <td><asp:DropDownList ID="ddlv_juzhudi" runat="server" /></td>
  </tr>
  <tr>
    <td>籍贯</td>
    <td><asp:TextBox ID="txtv_jiguan" runat="server" MaxLength="50" /></td>
    <td>户口</td>
    <td><asp:TextBox ID="txtv_hukou" runat="server" MaxLength="50" /></td>
    <td>家庭成员</td>
    <td><asp:TextBox ID="txtv_jiatingchengyuan" runat="server" TextMode="MultiLine" Rows="2" Columns="24" /></td>
  </tr>
  <tr><th colspan="6">会员状态</th></tr>
  <tr>
    <td>会员状态</td>
    <td><asp:DropDownList ID="ddlv_hueiyuanzhuangtai" runat="server" /></td>
    <td>诚信度</td>
    <td><asp:DropDownList ID="ddlv_chengxindu" runat="server" /></td>
    <td>备注</td>
    <td><asp:TextBox ID="txtv_beizhu" runat="server" TextMode="MultiLine" Rows="2" Columns="24" /></td>
  </tr>
  <tr><th colspan="6">征婚要求（勾选后该项要求才生效）</th></tr>
  <tr>
    <td><asp:CheckBox ID="chkv_dnianling" runat="server" Text="年龄" /></td>
    <td><asp:TextBox ID="txtv_dmnianling" runat="server" Width="40" />
        至 <asp:TextBox ID="txtv_dxnianling" runat="server" Width="40" /></td>
    <td><asp:CheckBox ID="chkv_dshengao" runat="server" Text="身高" /></td>
    <td><asp:TextBox ID="txtv_dmshengao" runat="server" Width="40" />
        至 <asp:TextBox ID="txtv_dxshengao" runat="server" Width="40" /></td>
    <td><asp:CheckBox ID="chkv_dxueli" runat="server" Text="学历不低于" /></td>
    <td><asp:DropDownList ID="ddlv_dmxueli" runat="server" /></td>
  </tr>
  <tr>
    <td><asp:CheckBox ID="chkv_dyueshouru" runat="server" Text="月收入不低于" /></td>
    <td><asp:DropDownList ID="ddlv_dmyueshouru" runat="server" /></td>
    <td><asp:CheckBox ID="chkv_dishyzhuangkuang" runat="server" Text="婚姻状况" /></td>
    <td><asp:ListBox ID="ddlv_dhyzhuangkuang" runat="server" Rows="3" /></td>
    <td><asp:CheckBox ID="chkv_diszinvqingkuang" runat="server" Text="子女情况" /></td>
    <td><asp:ListBox ID="ddlv_dzinvqingkuang" runat="server" Rows="3" /></td>
  </tr>
  <tr>
    <td><asp:CheckBox ID="chkv_diszhufangqingkuang" runat="server" Text="住房情况" /></td>
    <td><asp:ListBox ID="ddlv_dzhufangqingkuang" runat="server" Rows="3" /></td>
    <td><asp:CheckBox ID="chkv_disbeicheqingkuang" runat="server" Text="购车情况" /></td>
    <td><asp:ListBox ID="ddlv_dbeicheqingkuang" runat="server" Rows="3" /></td>
    <td><asp:CheckBox ID="chkv_diszhiye" runat="server" Text="职业" /></td>
    <td><asp:ListBox ID="ddlv_dzhiye" runat="server" Rows="3" /></td>
  </tr>
  <tr>
    <td><asp:CheckBox ID="chkv_dishujidi" runat="server" Text="户籍地" /></td>
    <td><asp:ListBox ID="ddlv_dhujidi" runat="server" Rows="3" /></td>
    <td><asp:CheckBox ID="chkv_disjuzhudi" runat="server" Text="居住地" /></td>
    <td><asp:ListBox ID="ddlv_djuzhudi" runat="server" Rows="3" /></td>
    <td><asp:CheckBox ID="chkv_disgongzuodidian" runat="server" Text="工作地点" /></td>
    <td><asp:ListBox ID="ddlv_dgongzuodidian" runat="server" Rows="3" /></td>
  </tr>
  <tr>
    <td><asp:CheckBox ID="chkv_disshifouxiyan" runat="server" Text="是否吸烟" /></td>
    <td><asp:ListBox ID="ddlv_dshifouxiyan" runat="server" Rows="3" /></td>
    <td><asp:CheckBox ID="chkv_disshifouhejiu" runat="server" Text="是否喝酒" /></td>
    <td><asp:ListBox ID="ddlv_dshifouhejiu" runat="server" Rows="3" /></td>
    <td>特殊要求</td>
    <td><asp:TextBox ID="txtv_teshuyaoqiu" runat="server" TextMode="MultiLine" Rows="2" Columns="24" /></td>
  </tr>
  <tr><th colspan="6">录入信息</th></tr>
  <tr>
    <td>录入人员</td>
    <td><asp:TextBox ID="ddlv_cemp" runat="server" /></td>
    <td>修改人员</td>
    <td><asp:TextBox ID="ddlv_uemp" runat="server" ReadOnly="true" /></td>
    <td>修改日期</td>
    <td><asp:TextBox ID="txtv_udate" runat="server" ReadOnly="true" /></td>
  </tr>
</table>
<asp:Panel ID="panelContact" runat="server">
<table border="1" cellspacing="0" cellpadding="3">
  <tr><th colspan="6">联系方式</th></tr>
  <tr>
    <td>电话</td>
    <td><asp:TextBox ID="txtv_dianhua" runat="server" MaxLength="50" /></td>
    <td>手机</td>
    <td><asp:TextBox ID="txtv_shouji" runat="server" MaxLength="50" /></td>
    <td>QQ/MSN</td>
    <td><asp:TextBox ID="txtv_qqmsn" runat="server" MaxLength="50" /></td>
  </tr>
  <tr>
    <td>通信地址</td>
    <td><asp:TextBox ID="txtv_tongxindizhi" runat="server" MaxLength="50" /></td>
    <td>邮编</td>
    <td><asp:TextBox ID="txtv_youbian" runat="server" MaxLength="50" /></td>
    <td>电子邮箱</td>
    <td><asp:TextBox ID="txtv_dianziyoujian" runat="server" MaxLength="50" /></td>
  </tr>
</table>
</asp:Panel>
<div class="noprint" style="text-align:center; padding:8px">
  <input type="button" value="打印" onclick="window.print()" />
  <input type="button" value="关闭" onclick="window.close()" />
</div>
</form>
</body>
</html>
