<%@ Page Language="C#" Inherits="marriage_admin_index_Parameter" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>参数设置</title></head>
<body>
<h3>参数设置</h3>
<ul>
<li><a href="../Paramter/SOLLAZO_AiHao.aspx">爱好</a></li>
<li><a href="../Paramter/SOLLAZO_BeiCheQingKuang.aspx">备车情况</a></li>
<li><a href="../Paramter/SOLLAZO_ChengXinDu.aspx">诚信度</a></li>
<li><a href="../Paramter/SOLLAZO_DanWeiXingZhi.aspx">单位性质</a></li>
<li><a href="../Paramter/SOLLAZO_Department.aspx">部门</a></li>
<li><a href="../Paramter/SOLLAZO_GongZuoDiDian.aspx">工作地点</a></li>
<li><a href="../Paramter/SOLLAZO_HuJiDi.aspx">户籍地</a></li>
<li><a href="../Paramter/SOLLAZO_HueiYuanLeiXing.aspx">会员类型</a></li>
<li><a href="../Paramter/SOLLAZO_HueiYuanZhuangTai.aspx">会员状态</a></li>
<li><a href="../Paramter/SOLLAZO_HuenYinZhuangKuang.aspx">婚姻状况</a></li>
<li><a href="../Paramter/SOLLAZO_JianKangZhuangKuang.aspx">健康状况</a></li>
<li><a href="../Paramter/SOLLAZO_JuZhuDi.aspx">居住地</a></li>
<li><a href="../Paramter/SOLLAZO_MinZu.aspx">民族</a></li>
<li><a href="../Paramter/SOLLAZO_ShiFouHeJiu.aspx">是否喝酒</a></li>
<li><a href="../Paramter/SOLLAZO_ShiFouXiYan.aspx">是否吸烟</a></li>
<li><a href="../Paramter/SOLLAZO_ShuXiang.aspx">属相</a></li>
<li><a href="../Paramter/SOLLAZO_TiXing.aspx">体型</a></li>
<li><a href="../Paramter/SOLLAZO_XiaoFeiLeiXing.aspx">消费类型</a></li>
<li><a href="../Paramter/SOLLAZO_XingGe.aspx">性格</a></li>
<li><a href="../Paramter/SOLLAZO_XingZuo.aspx">星座</a></li>
<li><a href="../Paramter/SOLLAZO_XueLi.aspx">学历</a></li>
<li><a href="../Paramter/SOLLAZO_XueXing.aspx">血型</a></li>
<li><a href="../Paramter/SOLLAZO_YueJianLeiXing.aspx">约见类型</a></li>
<li><a href="../Paramter/SOLLAZO_YueJianZhuangTai.aspx">约见状态</a></li>
<li><a href="../Paramter/SOLLAZO_YueShouRu.aspx">月收入</a></li>
<li><a href="../Paramter/SOLLAZO_ZhiFuFangShi.aspx">支付方式</a></li>
<li><a href="../Paramter/SOLLAZO_ZhiYe.aspx">职业</a></li>
<li><a href="../Paramter/SOLLAZO_ZhuFangQingKuang.aspx">住房情况</a></li>
<li><a href="../Paramter/SOLLAZO_ZiNvQingKuang.aspx">子女情况</a></li>
</ul>
</body>
</html>
