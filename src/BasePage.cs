/*
 * An empty base class: pages deriving from it behave as a plain Page.
 */
namespace FT.DP
{
    public class BasePage : System.Web.UI.Page
    {
    }
}
