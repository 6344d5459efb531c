namespace PBWebApp
{
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using global::Sybase.PowerBuilder.Web;

    /// <summary>
    /// This class is the parent logic for the _Default asp.net page.  This parent contains the PBMainPage logic.
    /// PBMainPage provides the PowerBuilder application context in the ASP.NET page.
    /// </summary>
    public class _Default_Sy : PBMainPage
    {
        #region GC Code
        //mainWindow HTML PlaceHolder for the Main Window
        //This must not be initialized because its initialization is controlled by the PowerBuilder runtime
		public System.Web.UI.WebControls.PlaceHolder mainWindow = null;
        #endregion
        #region Class Overrides

        /// <summary>
        /// Creates the PBSession object and therefore the PowerBuilder runtime context
        /// using c__webform.InitSession().
        /// </summary>
        /// <returns></returns>
        protected override PBSession CreateSession()
        {
            // Static session settings such as the library list and main assembly must be set
            // before PBSession.CreateSession builds the context from c__webform.
            c__webform.InitSession();
            // The application type passed here decides which PBApplication subclass the runtime
            // instantiates for this session.
            return PBSession.CreateSession(typeof(c__webform)); 
           
        }


        /// <summary>
        /// Gets the place holder used to create the MainWindow
        /// The place holder controls where the PowerBuilder window
        /// is created.  Currently it is the place holder named mainWindow
        /// </summary>
        /// <returns></returns>
        public override PlaceHolder GetPlaceHolder()
        {
            // Returns null until the runtime has bound mainWindow, because the field is
            // deliberately left uninitialized.
            return mainWindow;
        }
        #endregion
    }
}
