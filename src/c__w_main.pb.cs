/*
 * Defines the main window. The constructor sets size, title, colors and flags in _init, using the
 * same values as the attribute. The create event builds both buttons with this window as parent
 * and registers them in Control. The destroy event releases them. The application's open event
 * opens this window.
 */
namespace PBWebApp {
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web;

/// <summary>
/// PowerBuilder Library: webform.pbl
/// </summary>
[PBFieldInfoCollection("Width", 2533, typeof(PBInt),
"Height", 1408, typeof(PBInt),
"TitleBar", true, typeof(PBBoolean),
"Title", "人事档案信息管理系统", typeof(PBString),
"Resizable", true, typeof(PBBoolean),
"BackColor", 134217747, typeof(PBLong),
"Icon", "Exclamation!", typeof(PBString),
"Center", true, typeof(PBBoolean))]
[PBGroup("w_main", PBGroupType.Window, "", @"d:\my documents\downloads\pb网络报表示例源码\pb网络报表示例源码\pb网络报表示例源码\pb_webreports\webform.pbl", null)]
public partial class c__w_main : PBWindow {

/// <summary>
/// Both stay null until the create event runs.
/// </summary>
public c__cb_2 cb_2 = null;
public c__cb_1 cb_1 = null;

public c__w_main() {
	_init();
}

	private void _init() {
		this.Width = new PBInt(2533);
		this.Height = new PBInt(1408);
		this.TitleBar = new PBBoolean(true);
		this.Title = new PBString("人事档案信息管理系统");
		this.Resizable = new PBBoolean(true);
		this.BackColor = new PBLong(134217747);
		this.Icon = new PBString("Exclamation!");
		this.Center = new PBBoolean(true);
	}

	#region PB Events
	[PBEvent("create")]
	public override void create() {
		cb_2 = (c__cb_2)CreateInstance(this, "c__cb_2");
		cb_1 = (c__cb_1)CreateInstance(this, "c__cb_1");
		// Lists the buttons in Control in the order cb_2 then cb_1.
		this.Control.AssignFrom(new PBBoundedArray(typeof(PBCommandButton), new PBArray.ArrayBounds(new int[] { 1, 2 }, false), new PBCommandButton[] {cb_2, cb_1}));
	}
	
	[PBEvent("destroy")]
	public override void destroy() {
		PBSession.CurrentSession.DestroyObject(cb_2);
		PBSession.CurrentSession.DestroyObject(cb_1);
	}
	#endregion

}
}
