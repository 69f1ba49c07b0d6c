<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_Edit" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
<meta charset="utf-8" />
<title>会员资料</title>
</head>
<body>
<form id="form1" runat="server" enctype="multipart/form-data">
<table border="1" cellspacing="0" cellpadding="3">
  <tr><th colspan="6">基本资料（<span style="color:red">*</span> 为必填项）</th></tr>
  <tr>
    <td>会员编号<span style="color:red">*</span></td>
    <td><asp:TextBox ID="txtv_numberID" runat="server" MaxLength="50" />
        <asp:RequiredFieldValidator ID="rfvv_numberID" runat="server" ControlToValidate="txtv_numberID" ErrorMessage="请填写会员编号" Display="Dynamic" ForeColor="Red" /></td>
    <td>入会日期<span style="color:red">*</span></td>
    <td><asp:TextBox ID="txtv_ruhueiriqi" runat="server" />
        <asp:RequiredFieldValidator ID="rfvv_ruhueiriqi" runat="server" ControlToValidate="txtv_ruhueiriqi" ErrorMessage="请填写入会日期" Display="Dynamic" ForeColor="Red" /></td>
    <td>会员类型<span style="color:red">*</span></td>
    <td><asp:DropDownList ID="ddlv_leixing" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="ddlv_leixing" ErrorMessage="请选择会员类型" Display="Dynamic" ForeColor="Red" /></td>
  </tr>
  <tr>
    <td>姓名<span style="color:red">*</span></td>
    <td><asp:TextBox ID="txtv_xingming" runat="server" MaxLength="50" />
        <asp:RequiredFieldValidator ID="rfvv_xingming" runat="server" ControlToValidate="txtv_xingming" ErrorMessage="请填写姓名" Display="Dynamic" ForeColor="Red" /></td>
    <td>性别<span style="color:red">*</span></td>
    <td><asp:DropDownList ID="txtv_xingbie" runat="server">
          <asp:ListItem Text="请选择" Value="" />
          <asp:ListItem Text="男" Value="男" />
          <asp:ListItem Text="女" Value="女" />
        </asp:DropDownList>
        <asp:RequiredFieldValidator ID="rfvv_xingbie" runat="server" ControlToValidate="txtv_xingbie" ErrorMessage="请选择性别" Display="Dynamic" ForeColor="Red" /></td>
    <td>身份证号<span style="color:red">*</span></td>
    <td><asp:TextBox ID="txtv_shenfenzheng" runat="server" MaxLength="50" />
        <asp:RequiredFieldValidator ID="rfvv_shenfenzheng" runat="server" ControlToValidate="txtv_shenfenzheng" ErrorMessage="请填写身份证号" Display="Dynamic" ForeColor="Red" /></td>
  </tr>
  <tr>
    <td>出生日期<span style="color:red">*</span></td>
    <td><asp:TextBox ID="txtv_chushengnianyue" runat="server" placeholder="yyyy-MM-dd" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtv_chushengnianyue" ErrorMessage="请填写出生日期" Display="Dynamic" ForeColor="Red" /></td>
    <td>年龄<span style="color:red">*</span></td>
    <td><asp:TextBox ID="txtv_nianling" runat="server" Width="50" />
        <asp:RequiredFieldValidator ID="rfvv_nianling" runat="server" ControlToValidate="txtv_nianling" ErrorMessage="请填写年龄" Display="Dynamic" ForeColor="Red" />
        <asp:RegularExpressionValidator ID="revv_nianling" runat="server" ControlToValidate="txtv_nianling" ValidationExpression="\d{1,3}" ErrorMessage="年龄应为整数" Display="Dynamic" ForeColor="Red" /></td>
    <td>属相 / 星座</td>
    <td><asp:DropDownList ID="ddlv_shuxiang" runat="server" /> <asp:DropDownList ID="ddlv_xingzuo" runat="server" /></td>
  </tr>
  <tr>
    <td>照片</td>
    <td colspan="3"><asp:Image ID="idImg" runat="server" AlternateText="暂无照片" /><br />
        <asp:FileUpload ID="ImageUpload" runat="server" /></td>
    <td>照片说明</td>
    <td><asp:TextBox ID="txtv_zhaopianshuoming" runat="server" MaxLength="50" /><br />
        <asp:CheckBox ID="chkv_gongkaizhaopian" runat="server" Text="公开照片" /></td>
  </tr>
  <tr><th colspan="6">身体与生活</th></tr>
  <tr>
    <td>身高(厘米)<span style="color:red">*</span></td>
    <td><asp:TextBox ID="txtv_shengao" runat="server" Width="50" />
        <asp:RequiredFieldValidator ID="rfvv_shengao" runat="server" ControlToValidate="txtv_shengao" ErrorMessage="请填写身高" Display="Dynamic" ForeColor="Red" />
        <asp:RegularExpressionValidator ID="revv_shengao" runat="server" ControlToValidate="txtv_shengao" ValidationExpression="\d{1,3}" ErrorMessage="身高应为整数" Display="Dynamic" ForeColor="Red" /></td>
    <td>体重(公斤)<span style="color:red">*</span></td>
    <td><asp:TextBox ID="txtv_tizhong" runat="server" Width="50" />
        <asp:RequiredFieldValidator ID="rfvv_tizhong" runat="server" ControlToValidate="txtv_tizhong" ErrorMessage="请填写体重" Display="Dynamic" ForeColor="Red" />
        <asp:RegularExpressionValidator ID="revv_tizhong" runat="server" ControlToValidate="txtv_tizhong" ValidationExpression="\d{1,3}" ErrorMessage="体重应为整数" Display="Dynamic" ForeColor="Red" /></td>
    <td>体型<span style="color:red">*</span></td>
    <td><asp:DropDownList ID="ddlv_tixing" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="ddlv_tixing" ErrorMessage="请选择体型" Display="Dynamic" ForeColor="Red" /></td>
  </tr>
  <tr>
    <td>血型</td>
    <td><asp:DropDownList ID="ddlv_xuexing" runat="server" /></td>
    <td>健康状况<span style="color:red">*</span></td>
    <td><asp:DropDownList ID="ddlv_jkzhuangkuang" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="ddlv_jkzhuangkuang" ErrorMessage="请选择健康状况" Display="Dynamic" ForeColor="Red" /></td>
    <td>民族<span style="color:red">*</span></td>
    <td><asp:DropDownList ID="ddlv_minzu" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="ddlv_minzu" ErrorMessage="请选择民族" Display="Dynamic" ForeColor="Red" /></td>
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
    <td>学历<span style="color:red">*</span></td>
    <td><asp:DropDownList ID="ddlv_xueli" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator5" runat="server" ControlToValidate="ddlv_xueli" ErrorMessage="请选择学历" Display="Dynamic" ForeColor="Red" /></td>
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
    <td>婚姻状况<span style="color:red">*</span></td>
    <td><asp:DropDownList ID="ddlv_hyzhuangkuang" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="ddlv_hyzhuangkuang" ErrorMessage="请选择婚姻状况" Display="Dynamic" ForeColor="Red" /></td>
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
    <td>籍贯<span style="color:red">*</span></td>
    <td><asp:TextBox ID="txtv_jiguan" runat="server" MaxLength="50" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator8" runat="server" ControlToValidate="txtv_jiguan" ErrorMessage="请填写籍贯" Display="Dynamic" ForeColor="Red" /></td>
    <td>户口<span style="color:red">*</span></td>
    <td><asp:TextBox ID="txtv_hukou" runat="server" MaxLength="50" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator9" runat="server" ControlToValidate="txtv_hukou" ErrorMessage="请填写户口" Display="Dynamic" ForeColor="Red" /></td>
    <td>家庭成员</td>
    <td><asp:TextBox ID="txtv_jiatingchengyuan" runat="server" TextMode="MultiLine" Rows="2" Columns="24" /></td>
  </tr>
  <tr><th colspan="6">会员状态</th></tr>
  <tr>
    <td>会员状态<span style="color:red">*</span></td>
    <td><asp:DropDownList ID="ddlv_hueiyuanzhuangtai" runat="server" />
        <asp:RequiredFieldValidator ID="rfvddlv_hueiyuanzhuangtai" runat="server" ControlToValidate="ddlv_hueiyuanzhuangtai" ErrorMessage="请选择会员状态" Display="Dynamic" ForeColor="Red" /></td>
    <td>诚信度</td>
    <td><asp:DropDownList ID="ddlv_chengxindu" runat="server" /></td>
    <td>备注</td>
    <td><asp:TextBox ID="txtv_beizhu" runat="server" TextMode="MultiLine" Rows="2" Columns="24" /></td>
  </tr>
  <tr><th colspan="6">征婚要求（勾选后该项要求才生效）</th></tr>
  <tr>
    <td><asp:CheckBox ID="chkv_dnianling" runat="server" Text="年龄" /></td>
    <td><asp:TextBox ID="txtv_dmnianling" runat="server" Width="40" />
        <asp:RegularExpressionValidator ID="revv_dmnianling" runat="server" ControlToValidate="txtv_dmnianling" ValidationExpression="\d{1,3}" ErrorMessage="应为整数" Display="Dynamic" ForeColor="Red" />
        至 <asp:TextBox ID="txtv_dxnianling" runat="server" Width="40" />
        <asp:RegularExpressionValidator ID="revv_dxnianling" runat="server" ControlToValidate="txtv_dxnianling" ValidationExpression="\d{1,3}" ErrorMessage="应为整数" Display="Dynamic" ForeColor="Red" /></td>
    <td><asp:CheckBox ID="chkv_dshengao" runat="server" Text="身高" /></td>
    <td><asp:TextBox ID="txtv_dmshengao" runat="server" Width="40" />
        <asp:RegularExpressionValidator ID="revv_dmshengao" runat="server" ControlToValidate="txtv_dmshengao" ValidationExpression="\d{1,3}" ErrorMessage="应为整数" Display="Dynamic" ForeColor="Red" />
        至 <asp:TextBox ID="txtv_dxshengao" runat="server" Width="40" />
        <asp:RegularExpressionValidator ID="revv_dxshengao" runat="server" ControlToValidate="txtv_dxshengao" ValidationExpression="\d{1,3}" ErrorMessage="应为整数" Display="Dynamic" ForeColor="Red" /></td>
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
  <tr><th colspan="6">录入信息</th></tr>
  <tr>
    <td>录入人员</td>
    <td><asp:TextBox ID="ddlv_cemp" runat="server" BackColor="#EEEEEE" />
        <asp:HyperLink ID="hfSelectEmp" runat="server" Visible="false" NavigateUrl="javascript:void(0)" onclick="selectEmp(); return false;">选择</asp:HyperLink>
        <asp:RequiredFieldValidator ID="rfvcemp" runat="server" Visible="false" ControlToValidate="ddlv_cemp" ErrorMessage="请选择录入人员" Display="Dynamic" ForeColor="Red" />
        <asp:HiddenField ID="hfEmpID" runat="server" /></td>
    <td>修改人员</td>
    <td><asp:TextBox ID="ddlv_uemp" runat="server" ReadOnly="true" BackColor="#EEEEEE" /></td>
    <td>修改日期</td>
    <td><asp:TextBox ID="txtv_udate" runat="server" ReadOnly="true" BackColor="#EEEEEE" /></td>
  </tr>
  <tr>
    <td colspan="6" style="text-align:center; padding:8px">
      <asp:Button ID="btnSubmit" runat="server" Text="保存" OnClick="btnSubmit_Click" />
      <input type="button" value="关闭" onclick="window.close()" />
    </td>
  </tr>
</table>
</form>
<script type="text/javascript">
  // Each partner requirement's boxes are usable only while its checkbox is ticked.
  var requirements = {
    chkv_dnianling: ['txtv_dmnianling', 'txtv_dxnianling'],
    chkv_dshengao: ['txtv_dmshengao', 'txtv_dxshengao'],
    chkv_dxueli: ['ddlv_dmxueli'],
    chkv_dyueshouru: ['ddlv_dmyueshouru'],
    chkv_dishyzhuangkuang: ['ddlv_dhyzhuangkuang'],
    chkv_diszinvqingkuang: ['ddlv_dzinvqingkuang'],
    chkv_diszhufangqingkuang: ['ddlv_dzhufangqingkuang'],
    chkv_disbeicheqingkuang: ['ddlv_dbeicheqingkuang'],
    chkv_diszhiye: ['ddlv_dzhiye'],
    chkv_dishujidi: ['ddlv_dhujidi'],
    chkv_disjuzhudi: ['ddlv_djuzhudi'],
    chkv_disgongzuodidian: ['ddlv_dgongzuodidian'],
    chkv_disshifouxiyan: ['ddlv_dshifouxiyan'],
    chkv_disshifouhejiu: ['ddlv_dshifouhejiu']
  };
  function bindRequirement(box, targets) {
    var el = document.getElementById(box);
    if (!el) return;
    el.onclick = function () {
      for (var i = 0; i < targets.length; i++) {
        var t = document.getElementById(targets[i]);
        if (t) t.disabled = !el.checked;
      }
    };
  }
  for (var box in requirements) bindRequirement(box, requirements[box]);
  // The administrator's choice of the recording employee: the employee picker calls back here.
  function selectEmp() {
    window.open('/marriage/admin/SOLLAZO_Employee/SOLLAZO_Employee_Select.aspx', 'pick', 'width=760,height=520,scrollbars=yes');
  }
  function selectEmployee(id, name) {
    document.getElementById('hfEmpID').value = id;
    document.getElementById('ddlv_cemp').value = name;
  }
</script>
</body>
</html>
