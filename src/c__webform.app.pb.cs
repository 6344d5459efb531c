/*
 * Defines the application object. The static constructor sets ApplicationName once, before any
 * instance exists. InitSession sets session-wide static settings, and _Default_Sy.CreateSession
 * calls it before PBSession.CreateSession builds the session from this type.
 */
namespace PBWebApp {
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web;

/// <summary>
/// PowerBuilder Library: webform.pbl
/// </summary>
[PBFieldInfoCollection("AppName", "webform", typeof(PBString),
"DisplayName", "人事信息系统", typeof(PBString))]
[PBGroup("webform", PBGroupType.Application, "", @"g:\backup\pbstudy\pb_webreports\webform.pbl", null)]
public partial class c__webform : PBApplication {

	#region Constructor
	public c__webform() {
		_init();
	}

	private void _init() {
		this.AppName = new PBString("webform");
		this.DisplayName = new PBString("人事信息系统");
	}
	#endregion

	#region Predefined Code
	static c__webform() {
		ApplicationName = "webform";
	}
	public static void InitSession() {
		PBSession.SLibraryList = "webform.pbd";
		PBSessionBase.HasPBExtensions = false;
		// Records the assembly that holds these generated classes.
		PBSessionBase.MainAssembly = System.Reflection.Assembly.GetExecutingAssembly();
	}
	#endregion
}
}
