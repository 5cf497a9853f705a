/*
 * Copy button of the editor toolbar, bound to the "copy" command and the "heCopy" image key on the
 * bar dock. Its text is the localized Copy string, and its tooltip appends " (Ctrl+C)" to that
 * string. Text and ToolTip are overridden only to attach designer defaults, and CommandName is
 * read-only and hidden.
 */
namespace DevExpress.Web.ASPxHtmlEditor {
	using System.ComponentModel;
	using DevExpress.Web.ASPxHtmlEditor.Localization;
	using DevExpress.Utils;
	public class ToolbarCopyButton : DefaultToolbarButton {
		const string Shortcut = "(Ctrl+C)";
		protected const string DefaultCommandName = "copy";
		public ToolbarCopyButton()
			: base(ASPxHtmlEditorLocalizer.GetString(ASPxHtmlEditorStringId.CommandCopy), DefaultCommandName, ASPxHtmlEditorLocalizer.GetString(ASPxHtmlEditorStringId.CommandCopy) + " " + Shortcut) {
		}
		[Description("Gets or sets the button's display text."), DefaultValue("Copy")]
		public override string Text {
			get { return base.Text; }
			set { base.Text = value; }
		}
		[Description("Gets or sets the button's tooltip text. "), DefaultValue("Copy (Ctrl+C)")]
		public override string ToolTip {
			get { return base.ToolTip; }
			set { base.ToolTip = value; }
		}
		[DefaultValue("copy"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override string CommandName {
			get { return base.CommandName; }
		}
		protected override string GetResourceImageName() {
			return "heCopy";
		}
	}
}
