// Stand-in for the UI runtime's file pages: one folder of the application's holds the files.
namespace Sybase.PowerBuilder.Web {
	using System;
	using System.IO;
	using System.Web;
	using System.Web.UI;

	/// <summary>
	/// Stores a file posted from its form.
	/// </summary>
	public class UploadFilePage : Page {
		string said = "";

		internal static string Folder() {
			return Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/App_Data/files")).FullName;
		}

		protected override void OnLoad(EventArgs e) {
			if (Request.HttpMethod == "POST") {
				var file = Request.Files["file"];
				if (file == null || file.FileName == "") {
					said = "No file chosen.";
				} else {
					// The name alone: a browser may send the whole path.
					string name = Path.GetFileName(file.FileName);
					file.SaveAs(Path.Combine(Folder(), name));
					said = "Stored " + name + ".";
				}
			}
			base.OnLoad(e);
		}

		protected override void Render(HtmlTextWriter writer) {
			writer.Write("<html><body><form method=\"post\" enctype=\"multipart/form-data\"><input type=\"file\" name=\"file\"/> <input type=\"submit\" value=\"Upload\"/></form><p>"
				+ HttpUtility.HtmlEncode(said) + "</p></body></html>");
		}
	}

	/// <summary>
	/// Lists the stored files; ?name= gives back one of them.
	/// </summary>
	public class OpenFilePage : Page {
		protected override void OnLoad(EventArgs e) {
			string name = Request.QueryString["name"];
			if (name != null) {
				// The name alone, so nothing outside the folder is reached.
				name = Path.GetFileName(name);
				string path = Path.Combine(UploadFilePage.Folder(), name);
				if (!File.Exists(path)) {
					Response.StatusCode = 404;
				} else {
					Response.ContentType = "application/octet-stream";
					Response.AddHeader("Content-Disposition", "attachment; filename*=UTF-8''" + Uri.EscapeDataString(name));
					Response.WriteFile(path);
				}
				Response.End();
			}
			base.OnLoad(e);
		}

		protected override void Render(HtmlTextWriter writer) {
			writer.Write("<html><body><ul>");
			foreach (string path in Directory.GetFiles(UploadFilePage.Folder())) {
				string name = Path.GetFileName(path);
				writer.Write("<li><a href=\"?name=" + HttpUtility.UrlEncode(name) + "\">" + HttpUtility.HtmlEncode(name) + "</a></li>");
			}
			writer.Write("</ul></body></html>");
		}
	}
}
