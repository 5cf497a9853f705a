/*
 * Print button of the editor toolbar, bound to the "print" command and the "hePrint" image key on
 * the bar dock. Its text is the localized Print string, and its tooltip appends " (Ctrl+P)" to
 * that string. Text and ToolTip are overridden only to attach designer defaults, and CommandName
 * is read-only and hidden.
 */
namespace DevExpress.Web.ASPxHtmlEditor {
	using System.ComponentModel;
	using DevExpress.Web.ASPxHtmlEditor.Localization;
	using DevExpress.Utils;
	public class ToolbarPrintButton : DefaultToolbarButton {
		const string Shortcut = "(Ctrl+P)";
		protected const string DefaultCommandName = "print";
		public ToolbarPrintButton()
			: base(ASPxHtmlEditorLocalizer.GetString(ASPxHtmlEditorStringId.CommandPrint), DefaultCommandName, ASPxHtmlEditorLocalizer.GetString(ASPxHtmlEditorStringId.CommandPrint) + " " + Shortcut) {
		}
		[DefaultValue("Print"), Description("Gets or sets the button's display text.")]
		public override string Text {
			get { return base.Text; }
			set { base.Text = value; }
		}
		[Description("Gets or sets the button's tooltip text. "), DefaultValue("Print (Ctrl+P)")]
		public override string ToolTip {
			get { return base.ToolTip; }
			set { base.ToolTip = value; }
		}
		[DefaultValue("print"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override string CommandName {
			get { return base.CommandName; }
		}
		protected override string GetResourceImageName() {
			return "hePrint";
		}
	}
}
