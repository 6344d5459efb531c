/*
 * Declares the application's global variables and its lifecycle events. The create event builds
 * the message, transaction, dynamic description, staging area and error objects. The Message and
 * Error overrides return those fields, so both are null until create has run. The destroy event
 * releases the same five objects. The open event opens the main window into the w_main field. The
 * webform field is filled by GetCurrentApplication.
 */
namespace PBWebApp {
using System.Diagnostics;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web;

/// <summary>
/// PowerBuilder Library: webform.pbl
/// </summary>
partial class c__webform {

#region Generated PB Code
	[PBVariable(VariableTypeKind.GlobalVariable, "sqlca", null, "webform", "", null, null, "sqlca")]
	public PBTransaction sqlca = null;
	[PBVariable(VariableTypeKind.GlobalVariable, "sqlda", null, "webform", "", null, null, "sqlda")]
	public PBDynamicDescriptionArea sqlda = null;
	[PBVariable(VariableTypeKind.GlobalVariable, "sqlsa", null, "webform", "", null, null, "sqlsa")]
	public PBDynamicStagingArea sqlsa = null;
	[PBVariable(VariableTypeKind.GlobalVariable, "error", null, "webform", "", null, null, "error")]
	public PBError error = null;
	[PBVariable(VariableTypeKind.GlobalVariable, "message", null, "webform", "", null, null, "message")]
	public PBMessage message = null;
	/// <summary>
	/// Exposes the global message object to the base class; it is null before create runs.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override PBMessage Message {
		get { return message; }
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public c__webform webform = null;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public override PBError Error {
		get { return error; }
	}
	[PBVariable(VariableTypeKind.GlobalWindowVariable, "w_main", null, "w_main", "", null, null, "w_main")]
	public c__w_main w_main = null;
	[PBEvent("create")]
#endregion
	public override void create() {
		AppName = new PBString("webform");
		// Each object is built through CreateInstance and cast back to the type it was asked for.
		message = (PBMessage) CreateInstance(typeof(PBMessage)); 
		sqlca = (PBTransaction) CreateInstance(typeof(PBTransaction)); 
		sqlda = (PBDynamicDescriptionArea) CreateInstance(typeof(PBDynamicDescriptionArea)); 
		sqlsa = (PBDynamicStagingArea) CreateInstance(typeof(PBDynamicStagingArea)); 
		error = (PBError) CreateInstance(typeof(PBError)); 
	}
	[PBEvent("destroy")]
	public override void destroy() {
		// Releases the same five objects that create built, so none of them is left behind.
		PBSession.CurrentSession.DestroyObject(sqlca); 
		PBSession.CurrentSession.DestroyObject(sqlda); 
		PBSession.CurrentSession.DestroyObject(sqlsa); 
		PBSession.CurrentSession.DestroyObject(error); 
		PBSession.CurrentSession.DestroyObject(message); 
	}
	[PBEvent("open")]
	public override void open(PBString commandline) {
		// Passing the field by ref lets Open store the new window in w_main.
		PBSystemFunctions.Open<c__w_main>(ref w_main);
	}
}
}
