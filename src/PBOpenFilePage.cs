/*
 * Empty subclass of OpenFilePage, so the page keeps all its inherited behavior.
 */
namespace PBWebApp
{
	using Sybase.PowerBuilder.Web;

	public class PBOpenFilePage : OpenFilePage {
	}
}
