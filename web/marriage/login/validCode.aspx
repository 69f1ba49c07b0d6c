<%@ Page Language="C#" Inherits="VIP_login_validCode" %>
