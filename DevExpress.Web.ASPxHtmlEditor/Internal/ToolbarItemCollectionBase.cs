/*
 * Base collection for toolbar items that names its design-time editor and reports ToolbarItemBase
 * as the item type. It passes each change on to the owner as a layout change before the base
 * handling runs.
 */
namespace DevExpress.Web.ASPxHtmlEditor.Internal {
	using System;
	using System.ComponentModel;
	using System.Drawing.Design;
	using DevExpress.Web.ASPxClasses;
	using DevExpress.Web.ASPxClasses.Internal;
	using DevExpress.Web.ASPxHtmlEditor.Design;
	[Editor(typeof(ToolbarItemCollectionEditor), typeof(UITypeEditor))]
	public abstract class ToolbarItemCollectionBase : Collection {
		public ToolbarItemCollectionBase()
			: base() {
		}
		public ToolbarItemCollectionBase(IWebControlObject owner)
			: base(owner) {
		}
		protected override Type GetKnownType() {
			return typeof(ToolbarItemBase);
		}
		protected override void OnChanged() {
			Owner.LayoutChanged();
			base.OnChanged();
		}
		/// <summary>
		/// Returns the first item whose text equals the argument exactly, or null.
		/// </summary>
		protected internal ToolbarItemBase FindByTextInternal(string text) {
			foreach(ToolbarItemBase item in this)
				if(item.Text == text)
					return item;
			return null;
		}
	}
}
