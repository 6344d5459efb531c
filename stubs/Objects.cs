// Stand-in for the UI runtime's application, window and control classes: only what src/ uses.
namespace Sybase.PowerBuilder {
	using System;
	using System.Web;
	using Sybase.PowerBuilder.Web;

	public delegate PBLong PBM_EventHandler();

	public class PBMessage { }
	public class PBError { }
	public class PBTransaction { }
	public class PBDynamicDescriptionArea { }
	public class PBDynamicStagingArea { }

	public abstract class PBApplication {
		protected static string ApplicationName;
		public PBString AppName, DisplayName;
		public abstract PBMessage Message { get; }
		public abstract PBError Error { get; }

		public static PBApplication CurrentApplication {
			get { return PBSession.CurrentSession.Application; }
		}

		protected object CreateInstance(Type type) {
			return Activator.CreateInstance(type);
		}

		public virtual void create() { }
		public virtual void destroy() { }
		public virtual void open(PBString commandline) { }
	}

	public class PBWindow {
		public PBInt Width, Height;
		public PBBoolean TitleBar, Resizable, Center;
		public PBString Title, Icon;
		public PBLong BackColor;
		public readonly PBArray Control = new PBArray();

		/// <summary>
		/// Makes the class named name nested in the parent's type, as a control of the parent.
		/// </summary>
		protected PBWindowObject CreateInstance(PBWindow parent, string name) {
			var o = (PBWindowObject)Activator.CreateInstance(parent.GetType().GetNestedType(name));
			o.Parent = parent;
			return o;
		}

		public virtual void create() { }
		public virtual void destroy() { }
	}

	public class PBWindowObject {
		public PBInt X, Y, Width, Height, TabOrder;
		public PBWindow Parent;

		// The page reads the values when it renders, so there is nothing left to set up here.
		public void OnInitialUpdate() { }
	}

	public class PBCommandButton : PBWindowObject {
		public PBInt TextSize, Weight;
		public PBFontCharSetValue FontCharSet;
		public PBFontPitchValue FontPitch;
		public PBFontFamilyValue FontFamily;
		public PBString FaceName, Text;
		public string ID;
		public event PBM_EventHandler ClickedEvent;

		public virtual PBLong clicked() { return 0; }

		public void OnClicked() {
			if (ClickedEvent != null) ClickedEvent();
		}
	}

	/// <summary>
	/// An array whose indexes run from the lower to the upper bound.
	/// </summary>
	public class PBArray {
		public class ArrayBounds {
			public readonly int Lower, Upper;
			public ArrayBounds(int[] bounds, bool variableSize) { Lower = bounds[0]; Upper = bounds[1]; }
		}

		protected ArrayBounds bounds = new ArrayBounds(new[] { 1, 0 }, true);
		protected Array values = new object[0];

		public int Lower { get { return bounds.Lower; } }
		public int Upper { get { return bounds.Upper; } }
		public object this[int index] { get { return values.GetValue(index - bounds.Lower); } }

		public void AssignFrom(PBArray from) {
			bounds = from.bounds;
			values = (Array)from.values.Clone();
		}
	}

	public class PBBoundedArray : PBArray {
		public PBBoundedArray(Type type, ArrayBounds bounds, Array values) {
			this.bounds = bounds;
			this.values = values;
		}
	}

	public static class PBSystemFunctions {
		public static void Open<T>(ref T window) where T : PBWindow, new() {
			var w = new T();
			w.create();
			PBSession.CurrentSession.Windows.Add(w);
			window = w;
		}

		/// <summary>
		/// Destroys the window; the application ends with its last window.
		/// </summary>
		public static void Close(PBWindow window) {
			var session = PBSession.CurrentSession;
			window.destroy();
			session.Windows.Remove(window);
			if (session.Windows.Count == 0) session.Application.destroy();
		}

		public static void MessageBox(PBString title, PBString text) {
			((PBMainPage)HttpContext.Current.Handler).ShowMessage(title.Value, text.Value);
		}
	}
}
