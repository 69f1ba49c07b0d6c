<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_Visit_SOLLAZO_VIP_Visit_Dataview" %>
