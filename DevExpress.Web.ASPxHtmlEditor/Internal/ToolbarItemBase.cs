namespace DevExpress.Web.ASPxHtmlEditor.Internal {
	using System.ComponentModel;
	using DevExpress.Web.ASPxClasses;
	/// <summary>
	/// Base of the toolbar items: text, tool tip and command name kept in view state, and the item's
	/// own image settings.
	/// </summary>
	public abstract class ToolbarItemBase : CollectionItem {
		readonly ToolbarItemImageProperties image = new ToolbarItemImageProperties();
		public ToolbarItemBase()
			: this(string.Empty) {
		}
		public ToolbarItemBase(string text)
			: this(text, string.Empty) {
		}
		public ToolbarItemBase(string text, string commandName)
			: this(text, commandName, string.Empty) {
		}
		public ToolbarItemBase(string text, string commandName, string toolTip) {
			Text = text;
			CommandName = commandName;
			ToolTip = toolTip;
		}
		[DefaultValue(""), Localizable(true)]
		public virtual string Text {
			get { return (string)ViewState["Text"] ?? string.Empty; }
			set { ViewState["Text"] = value; }
		}
		[DefaultValue(""), Localizable(true)]
		public virtual string ToolTip {
			get { return (string)ViewState["ToolTip"] ?? string.Empty; }
			set { ViewState["ToolTip"] = value; }
		}
		[DefaultValue("")]
		public virtual string CommandName {
			get { return (string)ViewState["CommandName"] ?? string.Empty; }
			set { ViewState["CommandName"] = value; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ToolbarItemImageProperties Image { get { return image; } }
		/// <summary>
		/// The toolbar this item stands in; an item of a drop-down button's Items stands in that
		/// button's toolbar. Null when the item is in no toolbar.
		/// </summary>
		[Browsable(false)]
		public HtmlEditorToolbar Toolbar {
			get {
				if(Collection == null)
					return null;
				ToolbarItemBase parentItem = Collection.Owner as ToolbarItemBase;
				return parentItem != null ? parentItem.Toolbar : Collection.Owner as HtmlEditorToolbar;
			}
		}
		public override void Assign(CollectionItem source) {
			ToolbarItemBase item = source as ToolbarItemBase;
			if(item != null) {
				Text = item.Text;
				ToolTip = item.ToolTip;
				CommandName = item.CommandName;
				Image.CopyFrom(item.Image);
			}
			base.Assign(source);
		}
		protected internal virtual ToolbarItemImageProperties GetImageProperties() {
			return Image;
		}
		protected internal virtual bool IsCheckable() {
			return false;
		}
		protected internal virtual bool IsImageVisible() {
			return true;
		}
	}
}
