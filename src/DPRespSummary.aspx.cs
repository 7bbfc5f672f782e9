/*
 * Fills a paged grid with a response summary for one bank and batch. On first load it copies
 * BankId and BatchId from the query string into hidden fields, shows the bank id HTML-encoded, and
 * runs a stored procedure with the logged-in user's id and group plus those two values. Paging
 * reads the hidden fields again to rerun the same query. Any failure is logged and the page is
 * redirected to an error page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using FT.TradingBL;
using FTWebControl;
using FT.GenericBL;
using GenericDBManipulation;
using FT;

public partial class DPGateway_DPRespSummary : FT.DP.BasePage
{
    #region PageLoad

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            if (Request.QueryString["BankId"] != "")
            {
                hidBankId.Value = Request.QueryString["BankId"];
                lblBankId.Text = HttpUtility.HtmlEncode(hidBankId.Value);
            }
            if (Request.QueryString["BatchId"] != "")
            {
                hidBatchId.Value = Request.QueryString["BatchId"];
            }

            // 'N' marks a fresh load, so the grid starts at its first page.
            GetResponseSummary('N');
        }
    }

    #endregion

    #region Methods

    private void GetResponseSummary(char cFlag)
    {
        try
        {
            #region Declarations

            User user = SessionManager.GetLoggedinUser;
            string sqlText = "";
            int functionReturnValue = 0;
            string errorMsg = "";
            DataFetcher dataFetcher = null;
            DataTable dt = null;
            #endregion

            #region Get response summary

            // Single quotes in each value are doubled by SqlQuote so they stay inside their string
            // literals.
            sqlText = "Exec stp_DPGetResponseSummary '" + SqlQuote(user.UserId.Trim()) + "', '" + SqlQuote(user.GroupId) + "', '" + SqlQuote(hidBankId.Value.Trim()) + "', '" + SqlQuote(hidBatchId.Value) + "' ";

            dataFetcher = new DataFetcher(GenericConfigManager.DPGATEWAY_CONN_STRING);
            dt = dataFetcher.ExecuteTable(sqlText, ref functionReturnValue, ref errorMsg, 0);
            // The connection is closed before the returned table is bound.
            dataFetcher.CloseConnection();

            // A non-zero return value means the fetch failed, and errorMsg holds the reason.
            if (functionReturnValue == 0)
            {
                if (dt != null)
                {
                    gvHoldingViewStatus.Visible = true;
                    gvHoldingViewStatus.DataSource = dt;
                    // Paging passes 'Y', which keeps the page index set by PageIndexChanging.
                    if (cFlag == 'N')
                    {
                        gvHoldingViewStatus.PageIndex = 0;
                    }
                    gvHoldingViewStatus.DataBind();
                }
            }
            else
            {
                LogWriter.WriteLog("DPSummary.aspx", "GetResponseSummary", errorMsg, "DP");
                // Passing false lets the current request finish instead of ending it at this call.
                Response.Redirect("Error.aspx", false);
            }
            #endregion
        }
        catch (Exception ex)
        {
            LogWriter.WriteLog("DPSummary.aspx", "GetResponseSummary", ex.ToString(), "DP");
            Response.Redirect("Error.aspx", false);
        }
    }

    private static string SqlQuote(string value)
    {
        // Null passes through unchanged. For example, O'Brien becomes O''Brien.
        return value == null ? null : value.Replace("'", "''");
    }

    #endregion

    #region GridView.....Events

    protected void gvHoldingViewStatus_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    protected void gvHoldingViewStatus_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new index is set before rebinding, because GetResponseSummary('Y') keeps whatever
        // index the grid already has.
        gvHoldingViewStatus.PageIndex = e.NewPageIndex;
        GetResponseSummary('Y');
    }

    #endregion

    #region Button......Event

    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("DPHoldingView.aspx", false);
    }
    #endregion
}
