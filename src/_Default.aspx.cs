namespace PBWebApp
{
    using Sybase.PowerBuilder.Web;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// This class is the logic for the _Default page.
    /// This class derives from _Default_Sy which derives from PBMainPage.
    /// PBMainPage provides the PowerBuilder application context in the ASP.NET page.
    /// </summary>
    public class _Default : _Default_Sy
    {
        /// <summary>
        /// Public field filled from the page markup by ASP.NET; GetTopUpdatePanel hands it to the
        /// PowerBuilder runtime, so its name must match the control ID.
        /// </summary>
        public UpdatePanel upTop;

        #region Class Overrides


        /// <summary>
        /// Retrieves the update panel with the ID upTop
        /// </summary>
        /// <returns>The update panel control</returns>
        public override UpdatePanel GetTopUpdatePanel()
        {
            return this.upTop;
        }

        #region Ajax Overrides
        /// <summary>
        /// This returns true if ajax is used for the page
        /// </summary>
        /// <returns>true if the web page is using ajax</returns>
        protected override bool IsAjaxPage()
        {
            // Returning true makes the base page treat this page as AJAX-driven, which relies on
            // upTop being present in the markup.
            return true;
        }
        #endregion
        #endregion
    }
    
}
