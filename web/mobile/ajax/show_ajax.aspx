<%@ Page Language="C#" Inherits="mobile_ajax_show_ajax" %>
