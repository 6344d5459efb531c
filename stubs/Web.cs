// Stand-in for the UI runtime's web host: the session, the page that shows its windows, and the
// ASP.NET application base. Only what src/ uses.
namespace Sybase.PowerBuilder.Web {
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;

	public class WebGlobal : HttpApplication { }

	public class PBSessionBase {
		public static bool HasPBExtensions;
		public static Assembly MainAssembly;
	}

	public class PBSession : PBSessionBase {
		public static string SLibraryList;
		public PBApplication Application;
		public readonly List<PBWindow> Windows = new List<PBWindow>();

		/// <summary>
		/// The session of the request being served.
		/// </summary>
		public static PBSession CurrentSession {
			get { return (PBSession)HttpContext.Current.Items[typeof(PBSession)]; }
			internal set { HttpContext.Current.Items[typeof(PBSession)] = value; }
		}

		/// <summary>
		/// Starts the application: its create event, then its open event.
		/// </summary>
		public static PBSession CreateSession(Type application) {
			var session = CurrentSession = new PBSession();
			session.Application = (PBApplication)Activator.CreateInstance(application);
			session.Application.create();
			session.Application.open(new PBString(""));
			return session;
		}

		// Memory is the collector's; a destroyed control is cut from its window.
		public void DestroyObject(object o) {
			var control = o as PBWindowObject;
			if (control != null) control.Parent = null;
		}
	}

	/// <summary>
	/// Keeps the browser's session in session state and renders its open windows.
	/// </summary>
	public abstract class PBMainPage : Page {
		const string Key = "PBSession";
		const double PixelsPerUnit = 0.25;

		protected abstract PBSession CreateSession();
		public abstract PlaceHolder GetPlaceHolder();
		public virtual UpdatePanel GetTopUpdatePanel() { return null; }
		protected virtual bool IsAjaxPage() { return false; }

		protected override void OnLoad(EventArgs e) {
			var session = (PBSession)Session[Key];
			if (session == null) Session[Key] = CreateSession();
			else PBSession.CurrentSession = session;
			// The buttons have to stand before the posted click is raised.
			ShowWindows();
			base.OnLoad(e);
		}

		protected override void OnPreRender(EventArgs e) {
			if (PBSession.CurrentSession.Windows.Count == 0) Session.Remove(Key);
			ShowWindows();
			base.OnPreRender(e);
		}

		static string Pixels(PBInt units) {
			return (int)(units.Value * PixelsPerUnit) + "px";
		}

		void ShowWindows() {
			var holder = GetPlaceHolder();
			holder.Controls.Clear();
			foreach (var window in PBSession.CurrentSession.Windows) {
				holder.Controls.Add(new Literal { Text = "<div class=\"title\">" + HttpUtility.HtmlEncode(window.Title.Value) + "</div>" });
				var client = new Panel();
				client.Style["position"] = "relative";
				client.Style["border"] = "1px solid gray";
				client.Style["width"] = Pixels(window.Width);
				client.Style["height"] = Pixels(window.Height);
				for (int i = window.Control.Lower; i <= window.Control.Upper; i++) {
					var control = (PBCommandButton)window.Control[i];
					var button = new Button { ID = control.ID, Text = control.Text.Value };
					button.Style["position"] = "absolute";
					button.Style["left"] = Pixels(control.X);
					button.Style["top"] = Pixels(control.Y);
					button.Style["width"] = Pixels(control.Width);
					button.Style["height"] = Pixels(control.Height);
					button.Style["font-family"] = control.FaceName.Value;
					button.Style["font-weight"] = control.Weight.Value.ToString();
					// A negative size is in points, a positive one in pixels.
					int size = control.TextSize.Value;
					button.Style["font-size"] = size < 0 ? -size + "pt" : size + "px";
					button.Click += delegate { control.OnClicked(); };
					client.Controls.Add(button);
				}
				holder.Controls.Add(client);
			}
		}

		internal void ShowMessage(string title, string text) {
			string script = "alert(" + HttpUtility.JavaScriptStringEncode(title + "\n\n" + text, true) + ");";
			if (IsAjaxPage()) ScriptManager.RegisterStartupScript(GetTopUpdatePanel(), GetType(), script, script, true);
			else ClientScript.RegisterStartupScript(GetType(), script, script, true);
		}
	}
}
