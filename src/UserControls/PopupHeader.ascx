<%@ Control Language="C#" Inherits="UserControls_PopupHeader" %>
