<%@ Page Language="C#" Inherits="marriage_admin_duanxin_DuanXinFaSong_Dataview" %>
