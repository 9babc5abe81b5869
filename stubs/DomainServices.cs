// Stand-in for the WCF RIA Services runtime and its DataService.axd endpoint.
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Web.DomainServices;

namespace System.Web.DomainServices
{
    public abstract class AuthorizationAttribute : Attribute
    {
        public abstract bool Authorize(IPrincipal principal);
    }
}

namespace System.Web.DomainServices.Providers
{
    public class LinqToEntitiesDomainService<TContext> where TContext : ObjectContext, new()
    {
        protected TContext ObjectContext { get; } = new TContext();
    }
}

namespace System.Web.Ria
{
    public class EnableClientAccessAttribute : Attribute { }

    public class DataServiceFactory : IHttpHandler
    {
        public bool IsReusable => true;

        public void ProcessRequest(HttpContext context)
        {
            var parts = context.Request.PathInfo.Split('/');
            var type = Compilation.BuildManager.GetType(parts[1].Replace('-', '.'), true);
            var method = type.GetMethod(parts[2]);
            if (method.GetCustomAttributes<AuthorizationAttribute>().Any(a => !a.Authorize(context.User)))
            {
                throw new HttpException(403, "Forbidden");
            }
            var arguments = method.GetParameters().Select(p => context.Request.QueryString[p.Name]).ToArray();
            var result = method.Invoke(Activator.CreateInstance(type), arguments);
            context.Response.Write(new Script.Serialization.JavaScriptSerializer().Serialize(result));
        }
    }
}

namespace System.Web.Ria.ApplicationServices
{
    public class UserBase
    {
        public string Name { get; set; }
    }

    public class AuthenticationBase<T> where T : UserBase, new()
    {
        /// <summary>
        /// Sets the auth cookie with no password check, unlike RIA Services, which validates
        /// credentials first.
        /// </summary>
        public T Login(string userName)
        {
            Security.FormsAuthentication.SetAuthCookie(userName, false);
            return new T { Name = userName };
        }
    }
}
