<%@ Control Language="C#" Inherits="UserControls_DPNavigator" %>
