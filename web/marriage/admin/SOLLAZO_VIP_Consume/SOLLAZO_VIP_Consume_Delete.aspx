<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_Consume_SOLLAZO_VIP_Consume_Delete" %>
