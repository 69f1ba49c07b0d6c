<%@ Page Language="C#" Inherits="marriage_admin_index_Exit" %>
