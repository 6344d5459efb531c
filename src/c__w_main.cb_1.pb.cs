/*
 * Defines a command button nested in c__w_main that closes its parent window when clicked. The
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
[PBFieldInfoCollection("X", 393, typeof(PBInt),
"Y", 1008, typeof(PBInt),
"Width", 457, typeof(PBInt),
"Height", 132, typeof(PBInt),
"TabOrder", 10, typeof(PBInt),
"TextSize", -12, typeof(PBInt),
"Weight", 400, typeof(PBInt),
"FaceName", "Tahoma", typeof(PBString),
"Text", "关闭", typeof(PBString))]
public class c__cb_1 : PBCommandButton {

	public c__cb_1() {
		_init();
	}

	private void _init() {
		this.X = new PBInt(393);
		this.Y = new PBInt(1008);
		this.Width = new PBInt(457);
		this.Height = new PBInt(132);
		this.TabOrder = new PBInt(10);
		// In PowerBuilder a negative TextSize is a size in points, so -12 gives 12 pt text.
		TextSize = new PBInt(-12);
		Weight = new PBInt(400);
		FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
		FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
		FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
		FaceName = new PBString("Tahoma");
		Text = new PBString("关闭");
		ID = "cb_1";
		ClickedEvent += new PBM_EventHandler(this.clicked);
		OnInitialUpdate();
	}

	#region PB Events
	[PBEvent("clicked"), PBEventToken(PBEventTokens.PBM_BNCLICKED)]
	public override PBLong clicked() {
		// this.Parent is the c__w_main that created this button, so the whole window closes.
		PBSystemFunctions.Close(this.Parent);
		return 0;
	}
	#endregion

}
}
}
