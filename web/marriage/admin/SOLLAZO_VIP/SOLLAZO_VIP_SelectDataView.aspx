<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_SOLLAZO_VIP_SelectDataView" %>
