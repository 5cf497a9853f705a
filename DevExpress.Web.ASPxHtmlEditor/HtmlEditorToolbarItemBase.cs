/*
 * Root of the editor's toolbar items. It adds two empty hooks to the shared toolbar item that
 * subclasses may override: one that adds disabled-state entries to a script render helper, and one
 * that fills in nested default items.
 */
namespace DevExpress.Web.ASPxHtmlEditor {
	using DevExpress.Web.ASPxHtmlEditor.Internal;
	using DevExpress.Web.ASPxClasses.Internal;
	public abstract class HtmlEditorToolbarItemBase : ToolbarItemBase {
		public HtmlEditorToolbarItemBase()
			: base() {
		}
		public HtmlEditorToolbarItemBase(string text)
			: base(text) {
		}
		public HtmlEditorToolbarItemBase(string text, string commandName)
			: base(text, commandName) {
		}
		public HtmlEditorToolbarItemBase(string text, string commandName, string toolTip)
			: base(text, commandName, toolTip) {
		}
		protected internal virtual void AddDisabledTemplateItems(StateScriptRenderHelper helper) { }
		protected internal virtual void CreateDefaultItems() { }
	}
}
