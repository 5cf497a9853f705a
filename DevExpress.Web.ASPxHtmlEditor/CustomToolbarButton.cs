/*
 * A toolbar button for caller-defined commands that passes its text, name and tooltip straight to
 * the shared button base. It differs from that base only in its default view style, which is Text
 * instead of Image, so it shows a caption and no icon unless told otherwise.
 */
namespace DevExpress.Web.ASPxHtmlEditor {
	using DevExpress.Web.ASPxClasses;
	using System.ComponentModel;
	public class CustomToolbarButton : HtmlEditorToolbarButtonBase {
		public CustomToolbarButton()
			: base() {
		}
		public CustomToolbarButton(string text)
			: base(text) {
		}
		public CustomToolbarButton(string text, string name)
			: base(text, name) {
		}
		public CustomToolbarButton(string text, string name, string toolTip)
			: base(text, name, toolTip) {
		}
		#region Properties
		[AutoFormatDisable, DefaultValue(ViewStyle.Text),
		Description("Gets or sets a value that specifies how the current toolbar button is represented within a toolbar. "),
		Category("Behavior")]
		public override ViewStyle ViewStyle {
			get { return (ViewStyle)GetEnumProperty("ViewStyle", ViewStyle.Text); }
			set {
				SetEnumProperty("ViewStyle", ViewStyle.Text, value);
				LayoutChanged();
			}
		}
		#endregion
	}
}
