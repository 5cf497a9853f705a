/*
 * Paste-from-Word button of the editor toolbar, bound to the "pastefromworddialog" command and the
 * "hePasteFromWord" image key on the bar dock. Both its text and its tooltip are the same
 * localized string, with no shortcut added. Text and ToolTip are overridden only to attach
 * designer defaults, and CommandName is read-only and hidden.
 */
namespace DevExpress.Web.ASPxHtmlEditor {
	using System.ComponentModel;
	using DevExpress.Web.ASPxHtmlEditor.Localization;
	using DevExpress.Utils;
	public class ToolbarPasteFromWordButton : DefaultToolbarButton {
		protected const string DefaultCommandName = "pastefromworddialog";
		public ToolbarPasteFromWordButton()
			: base(ASPxHtmlEditorLocalizer.GetString(ASPxHtmlEditorStringId.CommandPasteRtf), DefaultCommandName, ASPxHtmlEditorLocalizer.GetString(ASPxHtmlEditorStringId.CommandPasteRtf)) {
		}
		[DefaultValue("Paste from Word"), Description("Gets or sets the button's display text.")]
		public override string Text {
			get { return base.Text; }
			set { base.Text = value; }
		}
		[Description("Gets or sets the button's tooltip text. "), DefaultValue("Paste from Word")]
		public override string ToolTip {
			get { return base.ToolTip; }
			set { base.ToolTip = value; }
		}
		[DefaultValue("pastefromworddialog"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override string CommandName {
			get { return base.CommandName; }
		}
		protected override string GetResourceImageName() {
			return "hePasteFromWord";
		}
	}
}
