using System;
using System.Linq;
using System.Web.DomainServices;
using System.Security.Principal;
using System.IO;

namespace ChinookCustomAuthorization.Web
{
    /// <summary>
    /// Authorization attribute that denies access to users whose name is listed in BannedList.txt.
    /// </summary>
    public class CheckBannedListAttribute : AuthorizationAttribute
    {
        public override bool Authorize(IPrincipal principal)
        {
            string path = System.Web.HttpContext.Current.Server.MapPath("~/BannedList.txt");
            // Read on every call, so edits take effect at once; a name must equal a whole line
            // exactly, case included.
            string[] banInfo = File.ReadAllLines(path);
            return !banInfo.Contains(principal.Identity.Name);
        }
    }
}
