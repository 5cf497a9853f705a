using System.Web.UI;
[assembly: WebResource("heCopy.png", "image/png")]
[assembly: WebResource("heCut.png", "image/png")]
[assembly: WebResource("hePaste.png", "image/png")]
[assembly: WebResource("hePasteFromWord.png", "image/png")]
[assembly: WebResource("hePrint.png", "image/png")]
namespace DevExpress.Web.ASPxHtmlEditor {
	using System.Web.UI.WebControls;
	using DevExpress.Web.ASPxClasses;
	using DevExpress.Web.ASPxClasses.Internal;
	/// <summary>
	/// The control that docks the toolbars and gives the built-in toolbar icons.
	/// </summary>
	public class HtmlEditorBarDockControl : WebControl, IWebControlObject {
		Collection toolbars;
		public Collection Toolbars {
			get {
				if(toolbars == null)
					toolbars = new Collection(this);
				return toolbars;
			}
		}
		/// <summary>
		/// The child controls are made anew before the next render.
		/// </summary>
		void IWebControlObject.LayoutChanged() {
			ChildControlsCreated = false;
		}
		/// <summary>
		/// The built-in icon of that resource name, as the page's web resource url; the control must
		/// be in a page.
		/// </summary>
		protected internal ToolbarItemImageProperties GetImageProperties(string name) {
			ToolbarItemImageProperties imageProperties = new ToolbarItemImageProperties();
			imageProperties.Url = Page.ClientScript.GetWebResourceUrl(typeof(HtmlEditorBarDockControl), name + ".png");
			return imageProperties;
		}
	}
}
