<%@ Page Language="C#" Inherits="marriage_admin_SOLLAZO_Emp_Appointment_SOLLAZO_Emp_Appointment_Delete" %>
