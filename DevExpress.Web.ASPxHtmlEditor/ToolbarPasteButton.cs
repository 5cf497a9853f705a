/*
 * Paste button of the editor toolbar, bound to the "paste" command and the "hePaste" image key on
 * the bar dock. Its text is the localized Paste string, and its tooltip appends " (Ctrl+V)" to
 * that string. Text and ToolTip are overridden only to attach designer defaults, and CommandName
 * is read-only and hidden.
 */
namespace DevExpress.Web.ASPxHtmlEditor {
	using System.ComponentModel;
	using DevExpress.Web.ASPxHtmlEditor.Localization;
	public class ToolbarPasteButton : DefaultToolbarButton {
		const string Shortcut = "(Ctrl+V)";
		protected const string DefaultCommandName = "paste";
		public ToolbarPasteButton()
			: base(ASPxHtmlEditorLocalizer.GetString(ASPxHtmlEditorStringId.CommandPaste), DefaultCommandName, ASPxHtmlEditorLocalizer.GetString(ASPxHtmlEditorStringId.CommandPaste) + " " + Shortcut) {
		}
		[DefaultValue("paste"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override string CommandName {
			get { return base.CommandName; }
		}
		[DefaultValue("Paste"), Description("Gets or sets the button's display text.")]
		public override string Text {
			get { return base.Text; }
			set { base.Text = value; }
		}
		[Description("Gets or sets the button's tooltip text. "), DefaultValue("Paste (Ctrl+V)")]
		public override string ToolTip {
			get { return base.ToolTip; }
			set { base.ToolTip = value; }
		}
		protected override string GetResourceImageName() {
			return "hePaste";
		}
	}
}
