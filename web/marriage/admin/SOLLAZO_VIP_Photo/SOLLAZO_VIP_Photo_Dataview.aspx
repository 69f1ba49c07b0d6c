<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_Photo_SOLLAZO_VIP_Photo_Dataview" %>
