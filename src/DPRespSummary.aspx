<%@ Page Language="C#" Inherits="DPGateway_DPRespSummary" %>
<%@ Register TagPrefix="uc" TagName="PopupHeader" Src="~/UserControls/PopupHeader.ascx" %>
<%@ Register TagPrefix="uc" TagName="DPNavigator" Src="~/UserControls/DPNavigator.ascx" %>
<%@ Register TagPrefix="ft" Namespace="FTWebControl" Assembly="DPGateway" %>
<html>
<body>
<form id="frmDPRespSummary" runat="server">
<uc:PopupHeader ID="PopupHeader1" runat="server" />
<uc:DPNavigator ID="DPMenus1" runat="server" />
<ft:FTWebLabel ID="lblMsg" runat="server" />
Bank: <ft:FTWebLabel ID="lblBankId" runat="server" />
<input type="hidden" id="hidBankId" runat="server" />
<input type="hidden" id="hidBatchId" runat="server" />
<asp:GridView ID="gvHoldingViewStatus" runat="server" AllowPaging="true" Visible="false"
    OnRowDataBound="gvHoldingViewStatus_RowDataBound" OnPageIndexChanging="gvHoldingViewStatus_PageIndexChanging" />
<ft:FTWebButton ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
</form>
</body>
</html>
