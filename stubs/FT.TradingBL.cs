// Stand-in for sign-in, which is not rebuilt: the user named in Web.config.
using System.Configuration;

namespace FT.TradingBL
{
    public class User
    {
        public string UserId { get; set; }
        public string GroupId { get; set; }
    }

    public class SessionManager
    {
        public static User GetLoggedinUser
        {
            get
            {
                return new User { UserId = ConfigurationManager.AppSettings["UserId"], GroupId = ConfigurationManager.AppSettings["GroupId"] };
            }
        }
    }
}
