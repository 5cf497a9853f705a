/*
 * Cut button of the editor toolbar, bound to the "cut" command and the "heCut" image key on the
 * bar dock. Its text is the localized Cut string, and its tooltip appends " (Ctrl+X)" to that
 * string. Text and ToolTip are overridden only to attach designer defaults, and CommandName is
 * read-only and hidden.
 */
namespace DevExpress.Web.ASPxHtmlEditor {
	using System.ComponentModel;
	using DevExpress.Web.ASPxHtmlEditor.Localization;
	using DevExpress.Utils;
	public class ToolbarCutButton : DefaultToolbarButton {
		const string Shortcut = "(Ctrl+X)";
		protected const string DefaultCommandName = "cut";
		public ToolbarCutButton()
			: base(ASPxHtmlEditorLocalizer.GetString(ASPxHtmlEditorStringId.CommandCut), DefaultCommandName, ASPxHtmlEditorLocalizer.GetString(ASPxHtmlEditorStringId.CommandCut) + " " + Shortcut) {
		}
		[Description("Gets or sets the button's display text."), DefaultValue("Cut")]
		public override string Text {
			get { return base.Text; }
			set { base.Text = value; }
		}
		[DefaultValue("cut"), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public override string CommandName {
			get { return base.CommandName; }
		}
		[Description("Gets or sets the button's tooltip text. "), DefaultValue("Cut (Ctrl+X)")]
		public override string ToolTip {
			get { return base.ToolTip; }
			set { base.ToolTip = value; }
		}
		protected override string GetResourceImageName() {
			return "heCut";
		}
	}
}
