/*
 * GetCurrentApplication returns the running application as c__webform, or null if it is another
 * type. On first use it points the webform global at that same object.
 */
namespace PBWebApp {
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web;

/// <summary>
/// PowerBuilder Library: webform.pbl
/// </summary>
partial class c__webform : PBApplication {

public static c__webform GetCurrentApplication() {
	var retVal = PBApplication.CurrentApplication as c__webform;
	if (retVal != null && retVal.webform == null) {
		retVal.webform = retVal;
	}
	return retVal;
}

}
}
