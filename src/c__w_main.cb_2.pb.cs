/*
 * Defines a second command button nested in c__w_main that shows a message box when clicked. The
 * constructor runs _init, which sets position, size, font and caption to the values listed in the
 * attribute, subscribes clicked to ClickedEvent and then calls OnInitialUpdate.
 */
namespace PBWebApp {
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Web;

using System.Web;

public partial class c__w_main {

/// <summary>
/// PowerBuilder Library: webform.pbl
/// </summary>
[PBFieldInfoCollection("X", 1010, typeof(PBInt),
"Y", 948, typeof(PBInt),
"Width", 457, typeof(PBInt),
"Height", 132, typeof(PBInt),
"TabOrder", 10, typeof(PBInt),
"TextSize", -12, typeof(PBInt),
"Weight", 400, typeof(PBInt),
"FaceName", "Tahoma", typeof(PBString),
"Text", "显示信息", typeof(PBString))]
public class c__cb_2 : PBCommandButton {

	public c__cb_2() {
		_init();
	}

	private void _init() {
		this.X = new PBInt(1010);
		this.Y = new PBInt(948);
		this.Width = new PBInt(457);
		this.Height = new PBInt(132);
		this.TabOrder = new PBInt(10);
		TextSize = new PBInt(-12);
		Weight = new PBInt(400);
		FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		FaceName = new PBString("Tahoma");
		Text = new PBString("显示信息");
		ID = "cb_2";
		// Without this subscription a click would not run the clicked override below.
		ClickedEvent += new PBM_EventHandler(this.clicked);
		OnInitialUpdate();
	}

	#region PB Events
	[PBEvent("clicked"), PBEventToken(PBEventTokens.PBM_BNCLICKED)]
	public override PBLong clicked() {
		// Title and text are both the literal "qq"; the window stays open.
		PBSystemFunctions.MessageBox(new PBString("qq"), new PBString("qq"));
		return 0;
	}
	#endregion

}
}
}
