/*
 * Shared base for editor toolbar buttons that keeps a view style and a checkable flag and decides
 * from them whether text and image show. ViewStyle is stored through the enum-property helpers
 * with Image as its default, and each change calls LayoutChanged. Checkability is set from inside
 * the assembly through SetIsCheckable and read back by the IsCheckable override.
 */
namespace DevExpress.Web.ASPxHtmlEditor {
	using DevExpress.Web.ASPxClasses;
	using System.ComponentModel;
	public abstract class HtmlEditorToolbarButtonBase : HtmlEditorToolbarItemBase {
		private bool isCheckable = false;
		public HtmlEditorToolbarButtonBase()
			: base() {
		}
		public HtmlEditorToolbarButtonBase(string text)
			: base(text) {
		}
		public HtmlEditorToolbarButtonBase(string text, string commandName)
			: base(text, commandName) {
		}
		public HtmlEditorToolbarButtonBase(string text, string commandName, string toolTip)
			: base(text, commandName, toolTip) {
		}
		public HtmlEditorToolbarButtonBase(string text, string commandName, string toolTip, ViewStyle viewStyle)
			: base(text, commandName, toolTip) {
			// Set after the base constructor runs, so the value goes through the property setter
			// and its layout call.
			this.ViewStyle = viewStyle;
		}
		#region Properties
		[
		Description("Gets or sets a value that specifies how the current toolbar button is represented within a toolbar. "),
		Category("Behavior"),
		DefaultValue(ViewStyle.Image), AutoFormatDisable
		]
		public virtual ViewStyle ViewStyle {
			get { return (ViewStyle)GetEnumProperty("ViewStyle", ViewStyle.Image); }
			set {
				SetEnumProperty("ViewStyle", ViewStyle.Image, value);
				LayoutChanged();
			}
		}
		#endregion
		public override void Assign(CollectionItem source) {
			HtmlEditorToolbarButtonBase item = source as HtmlEditorToolbarButtonBase;
			// Copies the view style only when the source is also a button; base.Assign handles the
			// other settings.
			if(item != null) this.ViewStyle = item.ViewStyle;
			base.Assign(source);
		}
		protected internal void SetIsCheckable(bool value) {
			this.isCheckable = value;
		}
		protected internal override bool IsCheckable() {
			return this.isCheckable;
		}
		/// <summary>
		/// Image hides the text and Text hides the image; any other style shows both.
		/// </summary>
		protected internal virtual bool IsTextVisible() {
			return ViewStyle != ViewStyle.Image;
		}
		protected internal override bool IsImageVisible() {
			return ViewStyle != ViewStyle.Text;
		}
	}
}
