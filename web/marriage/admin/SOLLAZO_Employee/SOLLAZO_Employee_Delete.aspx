<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_Employee_SOLLAZO_Employee_Delete" %>
