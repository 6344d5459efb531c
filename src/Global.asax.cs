/*
 * Empty subclass of WebGlobal, so all application-level behavior is inherited unchanged.
 */
namespace PBWebApp {
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
	using Sybase.PowerBuilder.Web;

    public class Global : WebGlobal {
    }
}
