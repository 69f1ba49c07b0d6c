<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_Employee_Account_SOLLAZO_Employee_Account_Dataview" %>
