/*
 * Base for the built-in toolbar buttons, which take their icon from the editor's bar dock. Each
 * subclass returns a key from GetResourceImageName. GetResourceImageProperties looks that key up
 * on the dock reached through Toolbar.BarDock, and GetImageProperties lays the user's image
 * settings over the result. CommandName is read-only here and hidden from designers and code
 * editors.
 */
namespace DevExpress.Web.ASPxHtmlEditor {
	using System.ComponentModel;
	using DevExpress.Web.ASPxClasses.Internal;
	using DevExpress.Web.ASPxClasses;
	public class DefaultToolbarButton : HtmlEditorToolbarButtonBase {
		public DefaultToolbarButton(string text, string commandName, string toolTip)
			: base(text, commandName, toolTip) {
		}
		public DefaultToolbarButton(string text, string commandName, string toolTip, ViewStyle viewStyle)
			: base(text, commandName, toolTip, viewStyle) {
		}
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override string CommandName {
			get { return base.CommandName; }
		}
		protected HtmlEditorBarDockControl HEBarDock {
			get {
				// Yields null when the button is not on a toolbar, the toolbar has no dock, or the
				// dock is some other type.
				if(Toolbar == null || Toolbar.BarDock == null)
					return null;
				return Toolbar.BarDock as HtmlEditorBarDockControl;
			}
		}
		/// <summary>
		/// Null while the image is hidden. User-set image properties are copied over the resource
		/// image, so they win; without an HtmlEditorBarDockControl only they are given.
		/// </summary>
		protected internal override ToolbarItemImageProperties GetImageProperties() {
			ToolbarItemImageProperties imageProperties = null;
			if(IsImageVisible()) {
				// An empty object is used when the dock gives no image, so CopyFrom always has a
				// target to copy into.
				imageProperties = GetResourceImageProperties() ?? new ToolbarItemImageProperties();
				imageProperties.CopyFrom(base.GetImageProperties());
			}
			return imageProperties;
		}
		protected ToolbarItemImageProperties GetResourceImageProperties() {
			if(HEBarDock == null)
				return null;
			return HEBarDock.GetImageProperties(GetResourceImageName());
		}
		protected virtual string GetResourceImageName() {
			// Empty here; each built-in button returns its own key.
			return string.Empty;
		}
	}
}
