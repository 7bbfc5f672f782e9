public partial class DPGateway_DPRespSummary
{
    protected UserControls_PopupHeader PopupHeader1;
    protected UserControls_DPNavigator DPMenus1;
    protected FTWebControl.FTWebLabel lblMsg;
    protected FTWebControl.FTWebLabel lblBankId;
    protected System.Web.UI.HtmlControls.HtmlInputHidden hidBankId;
    protected System.Web.UI.HtmlControls.HtmlInputHidden hidBatchId;
    protected System.Web.UI.WebControls.GridView gvHoldingViewStatus;
    protected FTWebControl.FTWebButton btnBack;
    protected System.Web.UI.HtmlControls.HtmlForm frmDPRespSummary;
}
