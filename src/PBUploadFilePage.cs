/*
 * Empty subclass of UploadFilePage, so the page keeps all its inherited behavior.
 */
namespace PBWebApp
{
    using Sybase.PowerBuilder.Web;

	public class PBUploadFilePage : UploadFilePage {
	}
}
