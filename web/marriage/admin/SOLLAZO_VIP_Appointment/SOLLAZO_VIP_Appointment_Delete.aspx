<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_VIP_Appointment_SOLLAZO_VIP_Appointment_Delete" %>
