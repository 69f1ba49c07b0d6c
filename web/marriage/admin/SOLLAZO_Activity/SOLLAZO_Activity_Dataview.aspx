<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_Activity_SOLLAZO_Activity_Dataview" %>
